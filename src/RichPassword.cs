/*
 * A RichTextBox that adds style bit 0x20 to the base control's window creation parameters.
 */
using System.Windows.Forms;

namespace CyteDex
{
    class RichPassword : RichTextBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.Style |= 0x20;
                return param;
            }
        }
    }
}
