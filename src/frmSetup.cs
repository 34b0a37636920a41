/*
 * Startup splash window that stays on top with no control box, showing a fixed title, a changeable
 * subtitle and an optional progress bar with a caption. Every public setter checks InvokeRequired
 * and, when called from another thread, queues itself again through BeginInvoke. A worker thread
 * can therefore drive the display while Run holds the form's message loop. The construction time
 * is recorded so that KillMe can keep the splash up for at least MinSplashTime seconds before
 * closing.
 */
using System;
using System.Windows.Forms;

namespace PelraVio 
{
	public class frmSetup : System.Windows.Forms.Form
	{
            private System.ComponentModel.IContainer components;

            /// <summary>
            /// Minimum seconds the splash stays visible, counted from construction. KillMe reads it
            /// once, so a change made after KillMe has run has no effect.
            /// </summary>
            private int minDisplayTime = 4;

            private System.Windows.Forms.PictureBox pictureBox1;
            private System.Windows.Forms.Label lblStatus;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.ProgressBar progressBar;
            private System.Windows.Forms.Label lblProgressText;
            /// <summary>
            /// Construction time. KillMe advances it by minDisplayTime to get the earliest moment
            /// the form may close.
            /// </summary>
            private System.DateTime firstSetup;

            public frmSetup() 
            {
                InitializeComponent();
                firstSetup = DateTime.Now;
                // The layout already hides these, and hiding them again here keeps the progress
                // area off until ShowProgress or ShowProgressText is called.
                progressBar.Visible = false;
                lblProgressText.Visible = false;
            }

            public frmSetup(string subtitle) 
            {
                InitializeComponent();
                SetSubtitle(subtitle);
                firstSetup = DateTime.Now;
                progressBar.Visible = false;
                lblProgressText.Visible = false;
            }

            /// <summary>
            /// Signatures that match the public setters, so each setter can pass itself to
            /// BeginInvoke.
            /// </summary>
            private delegate void NullDelegate();
            private delegate void StringDelegate(string s);
            private delegate void BoolDelegate(bool b);
            private delegate void IntDelegate(int i);
       
            public void KillMe() 
            {
                if (InvokeRequired)
                {
                    NullDelegate DelegateMethod = new NullDelegate(this.KillMe);
                    // BeginInvoke returns at once, and the close runs later on the form's own
                    // thread.
                    BeginInvoke(DelegateMethod);
                }
                else
                {
                    // Example: built at time t with the default 4, the form closes no earlier than
                    // t plus 4 seconds, and if that moment has already passed the loop ends at
                    // once. The loop spins on the form's thread, so the form does not repaint or
                    // take input while it waits.
                    firstSetup = firstSetup.AddSeconds(minDisplayTime);
                    while(firstSetup.CompareTo(DateTime.Now) > 0);
                    this.Close();
                }
            }

            public void ShowProgress(bool show)
            {
                if (InvokeRequired)
                {
                    BoolDelegate DelegateMethod = new BoolDelegate(this.ShowProgress);
                    BeginInvoke(DelegateMethod, new object[]{show});
                }
                else
                {
                    progressBar.Visible = show;
                }
            }

            public void ShowProgressText(bool show)
            {
                if (InvokeRequired)
                {
                    BoolDelegate DelegateMethod = new BoolDelegate(this.ShowProgressText);
                    BeginInvoke(DelegateMethod, new object[]{show});
                }
                else
                {
                    lblProgressText.Visible = show;
                }
            }

            public void SetProgressMax(int max)
            {
                if (InvokeRequired)
                {
                    IntDelegate DelegateMethod = new IntDelegate(this.SetProgressMax);
                    BeginInvoke(DelegateMethod, new object[]{max});
                }
                else
                {
                    // Set this before calling SetProgress with larger values, because a
                    // ProgressBar rejects a Value above Maximum.
                    progressBar.Maximum = max;
                }
            }

            public void SetProgress(int progress)
            {
                if (InvokeRequired)
                {
                    IntDelegate DelegateMethod = new IntDelegate(this.SetProgress);
                    BeginInvoke(DelegateMethod, new object[]{progress});
                }
                else
                {
                    // A value outside Minimum..Maximum throws ArgumentOutOfRangeException. When
                    // the call came through BeginInvoke, the exception is raised on the form's
                    // thread, not in the caller.
                    progressBar.Value = progress;
                }
            }

            public void SetProgressText(string progress)
            {
                if (InvokeRequired)
                {
                    StringDelegate DelegateMethod = new StringDelegate(this.SetProgressText);
                    BeginInvoke(DelegateMethod, new object[]{progress});
                }
                else
                {
                    lblProgressText.Text = progress;
                }
            }

            public void SetSubtitle(string subtitle)
            {
                if (InvokeRequired)
                {
                    StringDelegate DelegateMethod = new StringDelegate(this.SetSubtitle);
                    BeginInvoke(DelegateMethod, new object[]{subtitle});
                }
                else
                {
                    lblStatus.Text = subtitle;
                }
            }

            public void Run()
            {
                // Shows the form and runs its message loop on the calling thread, returning only
                // after the form closes, for example through KillMe.
                Application.Run(this);
            }

            public int MinSplashTime
            {
                get{return minDisplayTime;}
                set{minDisplayTime = value;}
            }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}        

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblProgressText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(127, 256);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(179, 114);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(195, 110);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "label1";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(179, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 87);
            this.label1.TabIndex = 2;
            this.label1.Text = "TMX/ZENDAVIK Database Browser";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(180, 233);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(192, 10);
            this.progressBar.TabIndex = 3;
            this.progressBar.Visible = false;
            // 
            // lblProgressText
            // 
            this.lblProgressText.Location = new System.Drawing.Point(179, 250);
            this.lblProgressText.Name = "lblProgressText";
            this.lblProgressText.Size = new System.Drawing.Size(195, 33);
            this.lblProgressText.TabIndex = 4;
            this.lblProgressText.Text = "label1";
            this.lblProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProgressText.Visible = false;
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 308);
            this.ControlBox = false;
            this.Controls.Add(this.lblProgressText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

}
