using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Common
{
    ///<summary>Functions the screens share for walking and setting their controls, placing windows and printing.
    /// The walks over a container's controls pass by excluded controls with all they hold, and do not go into the children of a control
    /// that implements ISkipChildControls (it looks after its own).</summary>
    public static class CommonFunctions
    {
        ///<summary>The picture PrintControl is printing, drawn by oDocument_PrintPage.</summary>
        private static Bitmap m_oPrintPicture;

        ///<summary>Sets PropertyName to Value on every control of ControlType (or derived from it) under Container.</summary>
        public static void SetProperty(ref Control Container, ref Type ControlType, ref string PropertyName, ref object Value, ref Collection ExcludedControls)
        {
            PropertyInfo oProperty = ControlType.GetProperty(PropertyName);
            foreach (Control oControl in GetChildControls(Container, ExcludedControls))
            {
                if (ControlType.IsInstanceOfType(oControl))
                {
                    oProperty.SetValue(oControl, Value, null);
                }
            }
        }

        ///<summary>Sets the digit type of every LED number and time under Container.</summary>
        public static void SetDigitType(Control Container, GALRARIX.LED.LEDTypeEnum DigitType, ref Collection ExcludedControls)
        {
            foreach (Control oControl in GetChildControls(Container, ExcludedControls))
            {
                GALRARIX.LED.LEDDisplay oDisplay = oControl as GALRARIX.LED.LEDDisplay;
                if (oDisplay != null)
                {
                    oDisplay.DigitType = DigitType;
                }
            }
        }

        ///<summary>Scales the shapes of a shape container by Factor, as a form scales its controls (shapes are components, which the
        /// form's scaling does not reach). Only the bounds named in Specified are scaled.</summary>
        public static void ScaleShapes(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer TheContainer, SizeF Factor, BoundsSpecified Specified)
        {
            foreach (Microsoft.VisualBasic.PowerPacks.Shape oShape in TheContainer.Shapes)
            {
                Microsoft.VisualBasic.PowerPacks.SimpleShape oSimpleShape = oShape as Microsoft.VisualBasic.PowerPacks.SimpleShape;
                if (oSimpleShape == null)
                {
                    continue;
                }
                Rectangle oBounds = oSimpleShape.Bounds;
                float fX = (Specified & BoundsSpecified.X) != 0 ? oBounds.X * Factor.Width : oBounds.X;
                float fY = (Specified & BoundsSpecified.Y) != 0 ? oBounds.Y * Factor.Height : oBounds.Y;
                float fWidth = (Specified & BoundsSpecified.Width) != 0 ? oBounds.Width * Factor.Width : oBounds.Width;
                float fHeight = (Specified & BoundsSpecified.Height) != 0 ? oBounds.Height * Factor.Height : oBounds.Height;
                oSimpleShape.Bounds = new Rectangle((int)Math.Round(fX), (int)Math.Round(fY), (int)Math.Round(fWidth), (int)Math.Round(fHeight));
            }
        }

        ///<summary>Attaches Handler to PreviewKeyDown of Container and every control under it, except those of the excluded types.</summary>
        public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler Handler, Control Container, Type[] ExcludedTypes, Collection ExcludedControls)
        {
            if (IsOfType(Container, ExcludedTypes))
            {
                return;
            }
            Container.PreviewKeyDown += Handler;
            foreach (Control oControl in GetChildControls(Container, ExcludedControls))
            {
                if (!IsOfType(oControl, ExcludedTypes))
                {
                    oControl.PreviewKeyDown += Handler;
                }
            }
        }

        ///<summary>Places TheForm in the middle of ParentBounds (another window, or a screen's working area), kept inside the working area of
        /// the screen ParentBounds lies on.</summary>
        public static void CenterFormInParentBounds(Form TheForm, Rectangle ParentBounds)
        {
            Rectangle oWorkingArea = Screen.FromRectangle(ParentBounds).WorkingArea;
            int iLeft = ParentBounds.Left + (ParentBounds.Width - TheForm.Width) / 2;
            int iTop = ParentBounds.Top + (ParentBounds.Height - TheForm.Height) / 2;
            iLeft = Math.Max(oWorkingArea.Left, Math.Min(iLeft, oWorkingArea.Right - TheForm.Width));
            iTop = Math.Max(oWorkingArea.Top, Math.Min(iTop, oWorkingArea.Bottom - TheForm.Height));
            TheForm.StartPosition = FormStartPosition.Manual;
            TheForm.Location = new Point(iLeft, iTop);
        }

        ///<summary>Prints a picture of TheControl as it is drawn, scaled down to the page when it is larger. With PromptForPrinter the print
        /// dialog (owned by Owner) lets the user choose the printer or cancel; otherwise it goes to the default printer.</summary>
        public static void PrintControl(Form Owner, Control TheControl, bool PromptForPrinter)
        {
            using (Bitmap oPicture = new Bitmap(TheControl.Width, TheControl.Height))
            using (PrintDocument oDocument = new PrintDocument())
            {
                TheControl.DrawToBitmap(oPicture, new Rectangle(Point.Empty, oPicture.Size));
                oDocument.DocumentName = TheControl.Text;
                m_oPrintPicture = oPicture;
                oDocument.PrintPage += oDocument_PrintPage;
                if (PromptForPrinter)
                {
                    using (PrintDialog oDialog = new PrintDialog())
                    {
                        oDialog.Document = oDocument;
                        oDialog.UseEXDialog = true;
                        if (oDialog.ShowDialog(Owner) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                oDocument.Print();
            }
        }

        private static void oDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap oPicture = m_oPrintPicture;
            Rectangle oPage = e.MarginBounds;
            // The picture is in screen pixels and the page in hundredths of an inch.
            float fScale = Math.Min(1f, Math.Min(oPage.Width / (oPicture.Width * 100f / 96f), oPage.Height / (oPicture.Height * 100f / 96f)));
            e.Graphics.DrawImage(oPicture, oPage.Left, oPage.Top, oPicture.Width * 100f / 96f * fScale, oPicture.Height * 100f / 96f * fScale);
            e.HasMorePages = false;
        }

        ///<summary>Every control under Container, parents before their children; excluded controls and what they hold are left out, and the
        /// children of ISkipChildControls controls are not visited.</summary>
        internal static System.Collections.Generic.List<Control> GetChildControls(Control Container, Collection ExcludedControls)
        {
            System.Collections.Generic.List<Control> oControls = new System.Collections.Generic.List<Control>();
            AddChildControls(Container, ExcludedControls, oControls);
            return oControls;
        }

        private static void AddChildControls(Control TheParent, Collection ExcludedControls, System.Collections.Generic.List<Control> TheControls)
        {
            foreach (Control oControl in TheParent.Controls)
            {
                if (IsInCollection(oControl, ExcludedControls))
                {
                    continue;
                }
                TheControls.Add(oControl);
                if (!(oControl is GALRARIX.CommonInterfaces.ISkipChildControls))
                {
                    AddChildControls(oControl, ExcludedControls, TheControls);
                }
            }
        }

        ///<summary>True if Item is one of the items of TheCollection (Collection.Contains looks up keys, not items). A null collection holds nothing.</summary>
        internal static bool IsInCollection(object Item, Collection TheCollection)
        {
            if (TheCollection != null)
            {
                foreach (object oItem in TheCollection)
                {
                    if (oItem == Item)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool IsOfType(Control TheControl, Type[] TheTypes)
        {
            if (TheTypes != null)
            {
                foreach (Type oType in TheTypes)
                {
                    if (oType.IsInstanceOfType(TheControl))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
