/*
 * Draws the board's top area from a ContentDisplayOption: either the banner picture, scaled to fit
 * and centred, or the message text. Setting Options moves the ValueChanged subscriptions from the
 * old option set to the new one, reloads the picture and repaints. A change of content type or
 * message only repaints, while a change of picture file also reloads it. OnPaint falls back to the
 * message whenever no picture is loaded. Dispose sets Options to null, which removes the handlers
 * and frees the picture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    ///<summary>The top of the board: shows what Options says, the message text (MessageFont, ForeColor, centred; on one line, or broken
    /// into lines when AllowMessageWordWrap) or the banner picture (fitted into the control, centred). It follows changes of the options.
    /// With no Options, or no picture file, it shows nothing or the message respectively.</summary>
    public class ContentDisplay : Control
    {
        /// <summary>
        /// While null, OnPaint draws nothing at all.
        /// </summary>
        private ContentDisplayOption m_oOptions;
        private bool m_bAllowMessageWordWrap;
        private Font m_oMessageFont = new Font("Microsoft Sans Serif", 12f);
        /// <summary>
        /// In-memory copy owned and disposed by this control; null when there are no options or the
        /// file is missing.
        /// </summary>
        private Image m_oPicture;

        public ContentDisplay()
        {
            // The control paints itself entirely in OnPaint with a double buffer, and ResizeRedraw
            // repaints on resize so the picture is refitted and the text recentred.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            // Display only, so it never takes the focus.
            SetStyle(ControlStyles.Selectable, false);
        }

        public bool AllowMessageWordWrap
        {
            get { return m_bAllowMessageWordWrap; }
            set { m_bAllowMessageWordWrap = value; Invalidate(); }
        }

        public Font MessageFont
        {
            get { return m_oMessageFont; }
            set { m_oMessageFont = value; Invalidate(); }
        }

        public ContentDisplayOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Unhook the old option set first; otherwise its changes would keep repainting
                // this control.
                if (m_oOptions != null)
                {
                    m_oOptions.ContentType.ValueChanged -= ContentType_ValueChanged;
                    m_oOptions.Message.ValueChanged -= Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged -= Picture_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.ContentType.ValueChanged += ContentType_ValueChanged;
                    m_oOptions.Message.ValueChanged += Message_ValueChanged;
                    m_oOptions.Picture.ValueChanged += Picture_ValueChanged;
                }
                // The new options may name another file; with null options this only frees the old
                // picture.
                LoadPicture();
                Invalidate();
            }
        }

        private void ContentType_ValueChanged(BaseOptionValue<ContentDisplayOption.ContentTypeEnum> sender, ContentDisplayOption.ContentTypeEnum NewValue)
        {
            Invalidate();
        }

        private void Message_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Invalidate();
        }

        private void Picture_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            LoadPicture();
            Invalidate();
        }

        // The picture is read into memory, so the file is not held open while it is shown.
        private void LoadPicture()
        {
            // Freed before the early return, so a missing file leaves no stale picture.
            m_oPicture?.Dispose();
            m_oPicture = null;
            if (m_oOptions == null || !File.Exists(m_oOptions.Picture.Value))
            {
                return;
            }
            using (FileStream oStream = File.OpenRead(m_oOptions.Picture.Value))
            using (Image oImage = Image.FromStream(oStream))
            {
                // Copying into a new Bitmap lets both the stream and the decoded image be closed
                // here.
                m_oPicture = new Bitmap(oImage);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_oOptions == null)
            {
                return;
            }
            if (m_oOptions.ContentType.Value == ContentDisplayOption.ContentTypeEnum.Picture && m_oPicture != null)
            {
                // Uniform fit: a 400×100 client and an 800×400 picture give min(0.5, 0.25) = 0.25,
                // so it is drawn 200×100 at (100, 0). Small pictures are enlarged the same way.
                float fScale = Math.Min((float)ClientSize.Width / m_oPicture.Width, (float)ClientSize.Height / m_oPicture.Height);
                float fWidth = m_oPicture.Width * fScale;
                float fHeight = m_oPicture.Height * fScale;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(m_oPicture, (ClientSize.Width - fWidth) / 2f, (ClientSize.Height - fHeight) / 2f, fWidth, fHeight);
                return;
            }
            // Also reached when the content type is Picture but no file loaded. NoPrefix shows '&'
            // literally instead of as a mnemonic underline.
            TextFormatFlags lFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | (m_bAllowMessageWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            TextRenderer.DrawText(e.Graphics, m_oOptions.Message.Value, m_oMessageFont, ClientRectangle, ForeColor, lFlags);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Goes through the setter, which unhooks the option handlers and disposes the
                // picture.
                Options = null;
            }
            base.Dispose(disposing);
        }
    }
}
