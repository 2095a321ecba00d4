using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Keeps a file option applied to what shows it: applies it at once and again each time the option changes. The path handed on
    /// is the option's file when it exists, otherwise "" (nothing to show).</summary>
    public class FileOptionApplier
    {
        public delegate void ApplyDelegate(FileOptionApplier sender, string TheUseFilePath);

        public enum PictureBoxPropertyEnum
        {
            ImageLocation
        }

        private FileOption m_oOption;
        private ApplyDelegate m_oApply;

        public FileOptionApplier(FileOption TheOption, PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
            : this(TheOption, CreateApplyCallbackForPictureBox(ThePictureBox, TheProperty))
        {
        }

        public FileOptionApplier(FileOption TheOption, ApplyDelegate TheApply)
        {
            m_oOption = TheOption;
            m_oApply = TheApply;
            m_oOption.ValueChanged += m_oOption_ValueChanged;
            Apply();
        }

        public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
        {
            return (sender, TheUseFilePath) => ThePictureBox.ImageLocation = TheUseFilePath;
        }

        private void m_oOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Apply();
        }

        private void Apply()
        {
            string sFilePath = m_oOption.Value;
            m_oApply(this, !string.IsNullOrEmpty(sFilePath) && File.Exists(sFilePath) ? sFilePath : "");
        }

        ///<summary>Stops following the option.</summary>
        public void Dispose()
        {
            m_oOption.ValueChanged -= m_oOption_ValueChanged;
        }
    }

    ///<summary>The appliers of a screen, let go together when it closes.</summary>
    public class FileOptionApplierList
    {
        private List<FileOptionApplier> m_oAppliers = new List<FileOptionApplier>();

        public void Add(FileOptionApplier TheApplier)
        {
            m_oAppliers.Add(TheApplier);
        }

        public void Dispose()
        {
            foreach (FileOptionApplier oApplier in m_oAppliers)
            {
                oApplier.Dispose();
            }
            m_oAppliers.Clear();
        }
    }
}
