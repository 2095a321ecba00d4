using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class ShapeList : System.Windows.Forms.UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
	{
		
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.shpPlaceholder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.SuspendLayout();
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.shpPlaceholder});
			this.ShapeContainer1.Size = new System.Drawing.Size(126, 93);
			this.ShapeContainer1.TabIndex = 0;
			this.ShapeContainer1.TabStop = false;
			// 
			// shpPlaceholder
			// 
			this.shpPlaceholder.BackColor = System.Drawing.SystemColors.Control;
			this.shpPlaceholder.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.shpPlaceholder.FillColor = System.Drawing.Color.Red;
			this.shpPlaceholder.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.shpPlaceholder.Location = new System.Drawing.Point(10, 10);
			this.shpPlaceholder.Name = "shpPlaceholder";
			this.shpPlaceholder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpPlaceholder.Size = new System.Drawing.Size(20, 20);
			this.shpPlaceholder.Visible = false;
			// 
			// ShapeList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.Name = "ShapeList";
			this.Size = new System.Drawing.Size(126, 93);
			this.ResumeLayout(false);
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
		{
			get
			{
				return withEventsField_ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_ShapeContainer1 = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer withEventsField_ShapeContainer1;
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpPlaceholder
		{
			get
			{
				return withEventsField_shpPlaceholder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				withEventsField_shpPlaceholder = value;
			}
		}
		private Microsoft.VisualBasic.PowerPacks.RectangleShape withEventsField_shpPlaceholder;
	}
}
