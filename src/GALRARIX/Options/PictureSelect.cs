/*
 * Lets the user choose a picture file, shows a preview of it and raises PictureChanged with the
 * new path. The Change button opens a file dialog, and Clear sets the path to "". Both, like code
 * setting Picture, go through the Picture setter, which reloads the preview only when the path
 * really changes. The preview is loaded from a copy of the image, and the previous image is
 * disposed on every reload.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>Picks a picture file: its label, a preview of PictureSize, a button that opens a file dialog and one that
    /// clears it. Picture is the file's path, "" for none.</summary>
    public class PictureSelect : UserControl
    {
        public delegate void PictureChangedEventHandler(PictureSelect sender, string NewPicture);
        public event PictureChangedEventHandler PictureChanged;

        private Label m_oLabel = new Label();
        private PictureBox m_oPreview = new PictureBox();
        private Button m_oChange = new Button();
        private Button m_oClear = new Button();
        /// <summary>
        /// The chosen path, never null; "" means no picture.
        /// </summary>
        private string m_sPicture = "";
        private Size m_oPictureSize = new Size(125, 125);

        public PictureSelect()
        {
            m_oLabel.AutoSize = false;
            m_oPreview.BorderStyle = BorderStyle.FixedSingle;
            m_oPreview.SizeMode = PictureBoxSizeMode.Zoom;
            m_oChange.Text = "Change";
            m_oChange.Click += m_oChange_Click;
            m_oClear.Text = "Clear";
            m_oClear.Click += m_oClear_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oPreview, m_oChange, m_oClear });
        }

        public string PictureLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        public Font LabelFont { get { return m_oLabel.Font; } set { m_oLabel.Font = value; PerformLayout(); } }
        public Font ButtonFont { get { return m_oChange.Font; } set { m_oChange.Font = value; m_oClear.Font = value; } }
        public string ChangeButtonText { get { return m_oChange.Text; } set { m_oChange.Text = value; } }
        public string ClearButtonText { get { return m_oClear.Text; } set { m_oClear.Text = value; } }
        public Size PictureSize { get { return m_oPictureSize; } set { m_oPictureSize = value; PerformLayout(); } }

        public string Picture
        {
            get { return m_sPicture; }
            set
            {
                // Null is treated as "", so clearing from code and the Clear button behave alike.
                if (value == null) value = "";
                // The same path again reloads nothing and raises no event.
                if (m_sPicture == value) return;
                m_sPicture = value;
                ShowPicture();
                PictureChanged?.Invoke(this, value);
            }
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            ChoosePicture();
        }

        private void m_oClear_Click(object sender, EventArgs e)
        {
            Picture = "";
        }

        private void ShowPicture()
        {
            Image oOld = m_oPreview.Image;
            // The old image is detached before it is disposed, so the preview never holds a
            // disposed image.
            m_oPreview.Image = null;
            if (oOld != null) oOld.Dispose();
            // A path whose file does not exist leaves the preview empty but is still kept as
            // Picture.
            if (m_sPicture != "" && File.Exists(m_sPicture))
            {
                // A copy, so the file is not kept open.
                using (Image oFile = Image.FromFile(m_sPicture))
                    m_oPreview.Image = new Bitmap(oFile);
            }
        }

        private void ChoosePicture()
        {
            using (OpenFileDialog oDialog = new OpenFileDialog())
            {
                oDialog.Filter = "Pictures (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files (*.*)|*.*";
                // The dialog opens on the current file when there is one. Cancelling leaves
                // Picture unchanged.
                if (m_sPicture != "") oDialog.FileName = m_sPicture;
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                    Picture = oDialog.FileName;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The label row is as tall as its font plus 2 pixels, and everything else starts below
            // it.
            int iTop = m_oLabel.Font.Height + 2;
            m_oLabel.SetBounds(0, 0, ClientSize.Width, iTop);
            m_oPreview.SetBounds(0, iTop, m_oPictureSize.Width, m_oPictureSize.Height);
            // The buttons stand 4 pixels right of the preview and fill the rest of the width, but
            // are never narrower than 50. With width 300 and a 125-pixel preview they start at x
            // 129 and are 171 wide.
            int iX = m_oPictureSize.Width + 4, iWidth = System.Math.Max(ClientSize.Width - iX, 50);
            m_oChange.SetBounds(iX, iTop, iWidth, 23);
            // The second button sits 27 pixels lower: 23 for the first button plus a 4-pixel gap.
            m_oClear.SetBounds(iX, iTop + 27, iWidth, 23);
        }
    }
}
