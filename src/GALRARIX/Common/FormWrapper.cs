using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>Hands a window on as the owner of a dialog: the dialog is shown over it (IWin32Window) and centred on its bounds.</summary>
    public class FormWrapper : IWin32Window
    {
        private Form m_oForm;

        public FormWrapper(Form TheForm)
        {
            m_oForm = TheForm;
        }

        ///<summary>The window's bounds on the desktop.</summary>
        public Rectangle Bounds
        {
            get { return m_oForm.Bounds; }
        }

        public IntPtr Handle
        {
            get { return m_oForm.Handle; }
        }
    }
}
