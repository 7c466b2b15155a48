/*
 * Entity Framework context opened with whatever connection string or name the caller passes.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace UpdateCenter.Map
{
    public class ModeloContainer : DbContext
    {
        public ModeloContainer(string strConn)
            : base(strConn)
        { }
    }
}
