/*
 * Holds one search row: an int id plus eighteen untyped slots, campo1 through campo18.
 */
using System;

namespace LibBase.Controles
{
    public struct sPesquisa
    {
        public int id { get; set; }
        /// <summary>
        /// Each slot is typed as object, so readers must cast to whatever type was stored. Being a
        /// struct, a row is copied on assignment.
        /// </summary>
        public Object campo1 { get; set; }
        public Object campo2 { get; set; }
        public Object campo3 { get; set; }
        public Object campo4 { get; set; }
        public Object campo5 { get; set; }
        public Object campo6 { get; set; }
        public Object campo7 { get; set; }
        public Object campo8 { get; set; }
        public Object campo9 { get; set; }
        public Object campo10 { get; set; }
        public Object campo11 { get; set; }
        public Object campo12 { get; set; }
        public Object campo13 { get; set; }
        public Object campo14 { get; set; }
        public Object campo15 { get; set; }
        public Object campo16 { get; set; }
        public Object campo17 { get; set; }
        public Object campo18 { get; set; }
    }
}
