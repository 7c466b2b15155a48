/*
 * PictureBox that can carry its image as a byte array and returns its control name.
 */
using System.Windows.Forms;

namespace LibBase.Controles
{
    public class PictureBoxMod : PictureBox
    {
        public byte[] ImagemByte { get; set; }

        public PictureBoxMod() : base()
        { }

        public string GetNome()
        {
            return this.Name;
        }
    }
}
