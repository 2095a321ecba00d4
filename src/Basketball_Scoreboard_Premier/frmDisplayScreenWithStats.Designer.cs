using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Premier
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmDisplayScreenWithStats : BaseScoreboardForm {
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.psMain = new GALRARIX.Common.PanelStack();
			this.pspMainScoreboard = new GALRARIX.Common.PanelStackPanel();
			this.pspMainVideo = new GALRARIX.Common.PanelStackPanel();
			this.mpVideo = new GALRARIX.Common.MediaPlayer();
			this.psMain.SuspendLayout();
			this.pspMainVideo.SuspendLayout();
			this.SuspendLayout();
			//
			//psMain
			//
			this.psMain.BackColor = System.Drawing.Color.Transparent;
			this.psMain.Controls.Add(this.pspMainScoreboard);
			this.psMain.Controls.Add(this.pspMainVideo);
			this.psMain.CurrentPanel = this.pspMainScoreboard;
			this.psMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.psMain.Location = new System.Drawing.Point(0, 0);
			this.psMain.Name = "psMain";
			this.psMain.Panels = new GALRARIX.Common.PanelStackPanel[] {this.pspMainScoreboard, this.pspMainVideo};
			this.psMain.Size = new System.Drawing.Size(960, 540);
			this.psMain.TabIndex = 23;
			//
			//pspMainScoreboard
			//
			this.pspMainScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.pspMainScoreboard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspMainScoreboard.DoubleBuffered = true;
			this.pspMainScoreboard.Location = new System.Drawing.Point(0, 0);
			this.pspMainScoreboard.Name = "pspMainScoreboard";
			this.pspMainScoreboard.Size = new System.Drawing.Size(960, 540);
			this.pspMainScoreboard.TabIndex = 0;
			//
			//pspMainVideo
			//
			this.pspMainVideo.BackColor = System.Drawing.Color.Transparent;
			this.pspMainVideo.Controls.Add(this.mpVideo);
			this.pspMainVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pspMainVideo.DoubleBuffered = false;
			this.pspMainVideo.Location = new System.Drawing.Point(0, 0);
			this.pspMainVideo.Name = "pspMainVideo";
			this.pspMainVideo.Size = new System.Drawing.Size(716, 173);
			this.pspMainVideo.TabIndex = 1;
			//
			//mpVideo
			//
			this.mpVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mpVideo.LoopMedia = false;
			this.mpVideo.Location = new System.Drawing.Point(0, 0);
			this.mpVideo.Name = "mpVideo";
			this.mpVideo.Position = 0;
			this.mpVideo.Size = new System.Drawing.Size(716, 173);
			this.mpVideo.TabIndex = 1;
			this.mpVideo.URL = "";
			//
			//frmDisplayScreenWithStats
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(this.psMain);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.KeyPreview = true;
			this.Name = "frmDisplayScreenWithStats";
			this.Text = SCREEN_NAME;

			this.psMain.ResumeLayout(false);
			this.pspMainVideo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		internal virtual GALRARIX.Common.PanelStack psMain {
			get {
				return this._psMain;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				this._psMain = value;
				
			}
		}
		private GALRARIX.Common.PanelStack _psMain;
		internal virtual GALRARIX.Common.PanelStackPanel pspMainScoreboard {
			get {
				return this._pspMainScoreboard;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				this._pspMainScoreboard = value;
				
			}
		}
		private GALRARIX.Common.PanelStackPanel _pspMainScoreboard;
		internal virtual GALRARIX.Common.PanelStackPanel pspMainVideo {
			get {
				return this._pspMainVideo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				this._pspMainVideo = value;
				
			}
		}
		private GALRARIX.Common.PanelStackPanel _pspMainVideo;
		internal virtual GALRARIX.Common.MediaPlayer mpVideo {
			get {
				return this._mpVideo;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				this._mpVideo = value;
				
			}
		}
		private GALRARIX.Common.MediaPlayer _mpVideo;
	}
}
