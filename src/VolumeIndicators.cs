/*
 * A dialog that lets the user switch five volume chart indicators on or off and pick a colour for
 * each, saved under HKLM SOFTWARE\MilaTro\Preferences. The constructor loads the saved values;
 * when none exist, every indicator defaults to on with a fixed default colour. btnOK_Click writes
 * the values back as integers, 1 or 0 for the check boxes and an ARGB value for each colour. Each
 * colour lives only in its button's BackColor, so the button is both the swatch and the stored
 * value. RefreshView enables each colour button only while its check box is ticked. Cancel closes
 * the dialog without writing anything.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using Microsoft.Win32;

#endregion

namespace MilaTro
{
	public class VolumeIndicators : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkCRV;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCRVC;
		private System.Windows.Forms.CheckBox chkCVAD;
		private System.Windows.Forms.Button btnCVADC;
		private System.Windows.Forms.GroupBox grpVolume;
		private System.Windows.Forms.CheckBox chkCVADMA;
		private System.Windows.Forms.Button btnCVADMAC;
		private System.Windows.Forms.Button btnCVMAC;
		private System.Windows.Forms.CheckBox chkCVMA;
		private System.Windows.Forms.CheckBox chkCV;
		private System.Windows.Forms.Button btnCVC;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeIndicators));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCVMAC = new System.Windows.Forms.Button();
			this.chkCVMA = new System.Windows.Forms.CheckBox();
			this.chkCV = new System.Windows.Forms.CheckBox();
			this.btnCVC = new System.Windows.Forms.Button();
			this.chkCRV = new System.Windows.Forms.CheckBox();
			this.btnCRVC = new System.Windows.Forms.Button();
			this.chkCVAD = new System.Windows.Forms.CheckBox();
			this.btnCVADC = new System.Windows.Forms.Button();
			this.grpVolume = new System.Windows.Forms.GroupBox();
			this.chkCVADMA = new System.Windows.Forms.CheckBox();
			this.btnCVADMAC = new System.Windows.Forms.Button();
			this.grpVolume.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(230, 205);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(145, 205);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCVMAC
			// 
			this.btnCVMAC.Location = new System.Drawing.Point(190, 55);
			this.btnCVMAC.Name = "btnCVMAC";
			this.btnCVMAC.Size = new System.Drawing.Size(100, 23);
			this.btnCVMAC.TabIndex = 4;
			this.btnCVMAC.UseVisualStyleBackColor = true;
			this.btnCVMAC.Click += new System.EventHandler(this.btnCVMAC_Click);
			// 
			// chkCVMA
			// 
			this.chkCVMA.AutoSize = true;
			this.chkCVMA.Location = new System.Drawing.Point(10, 60);
			this.chkCVMA.Name = "chkCVMA";
			this.chkCVMA.Size = new System.Drawing.Size(107, 17);
			this.chkCVMA.TabIndex = 3;
			this.chkCVMA.Text = "Moving Average:";
			this.chkCVMA.UseVisualStyleBackColor = true;
			this.chkCVMA.CheckedChanged += new System.EventHandler(this.chkCVMA_CheckedChanged);
			// 
			// chkCV
			// 
			this.chkCV.AutoSize = true;
			this.chkCV.Location = new System.Drawing.Point(10, 30);
			this.chkCV.Name = "chkCV";
			this.chkCV.Size = new System.Drawing.Size(64, 17);
			this.chkCV.TabIndex = 1;
			this.chkCV.Text = "Volume:";
			this.chkCV.UseVisualStyleBackColor = true;
			this.chkCV.CheckedChanged += new System.EventHandler(this.chkCV_CheckedChanged);
			// 
			// btnCVC
			// 
			this.btnCVC.Location = new System.Drawing.Point(190, 25);
			this.btnCVC.Name = "btnCVC";
			this.btnCVC.Size = new System.Drawing.Size(100, 23);
			this.btnCVC.TabIndex = 2;
			this.btnCVC.UseVisualStyleBackColor = true;
			this.btnCVC.Click += new System.EventHandler(this.btnCVC_Click);
			// 
			// chkCRV
			// 
			this.chkCRV.AutoSize = true;
			this.chkCRV.Location = new System.Drawing.Point(10, 150);
			this.chkCRV.Name = "chkCRV";
			this.chkCRV.Size = new System.Drawing.Size(106, 17);
			this.chkCRV.TabIndex = 9;
			this.chkCRV.Text = "Relative Volume:";
			this.chkCRV.UseVisualStyleBackColor = true;
			this.chkCRV.CheckedChanged += new System.EventHandler(this.chkCRV_CheckedChanged);
			// 
			// btnCRVC
			// 
			this.btnCRVC.Location = new System.Drawing.Point(190, 145);
			this.btnCRVC.Name = "btnCRVC";
			this.btnCRVC.Size = new System.Drawing.Size(100, 23);
			this.btnCRVC.TabIndex = 10;
			this.btnCRVC.UseVisualStyleBackColor = true;
			this.btnCRVC.Click += new System.EventHandler(this.btnCRVC_Click);
			// 
			// chkCVAD
			// 
			this.chkCVAD.AutoSize = true;
			this.chkCVAD.Location = new System.Drawing.Point(10, 90);
			this.chkCVAD.Name = "chkCVAD";
			this.chkCVAD.Size = new System.Drawing.Size(150, 17);
			this.chkCVAD.TabIndex = 5;
			this.chkCVAD.Text = "Accumulation/Distribution:";
			this.chkCVAD.UseVisualStyleBackColor = true;
			this.chkCVAD.CheckedChanged += new System.EventHandler(this.chkCVAD_CheckedChanged);
			// 
			// btnCVADC
			// 
			this.btnCVADC.Location = new System.Drawing.Point(190, 85);
			this.btnCVADC.Name = "btnCVADC";
			this.btnCVADC.Size = new System.Drawing.Size(100, 23);
			this.btnCVADC.TabIndex = 6;
			this.btnCVADC.UseVisualStyleBackColor = true;
			this.btnCVADC.Click += new System.EventHandler(this.btnCVADC_Click);
			// 
			// grpVolume
			// 
			this.grpVolume.Controls.Add(this.chkCVADMA);
			this.grpVolume.Controls.Add(this.btnCVADMAC);
			this.grpVolume.Controls.Add(this.btnCVC);
			this.grpVolume.Controls.Add(this.chkCVAD);
			this.grpVolume.Controls.Add(this.btnCVMAC);
			this.grpVolume.Controls.Add(this.btnCVADC);
			this.grpVolume.Controls.Add(this.chkCV);
			this.grpVolume.Controls.Add(this.chkCRV);
			this.grpVolume.Controls.Add(this.chkCVMA);
			this.grpVolume.Controls.Add(this.btnCRVC);
			this.grpVolume.Location = new System.Drawing.Point(10, 10);
			this.grpVolume.Name = "grpVolume";
			this.grpVolume.Size = new System.Drawing.Size(300, 180);
			this.grpVolume.TabIndex = 0;
			this.grpVolume.TabStop = false;
			this.grpVolume.Text = "Volume";
			// 
			// chkCVADMA
			// 
			this.chkCVADMA.AutoSize = true;
			this.chkCVADMA.Location = new System.Drawing.Point(10, 120);
			this.chkCVADMA.Name = "chkCVADMA";
			this.chkCVADMA.Size = new System.Drawing.Size(92, 17);
			this.chkCVADMA.TabIndex = 7;
			this.chkCVADMA.Text = "A/D Average:";
			this.chkCVADMA.UseVisualStyleBackColor = true;
			this.chkCVADMA.CheckedChanged += new System.EventHandler(this.chkCVADMA_CheckedChanged);
			// 
			// btnCVADMAC
			// 
			this.btnCVADMAC.Location = new System.Drawing.Point(190, 115);
			this.btnCVADMAC.Name = "btnCVADMAC";
			this.btnCVADMAC.Size = new System.Drawing.Size(100, 23);
			this.btnCVADMAC.TabIndex = 8;
			this.btnCVADMAC.UseVisualStyleBackColor = true;
			this.btnCVADMAC.Click += new System.EventHandler(this.btnCVADMAC_Click);
			// 
			// VolumeIndicators
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 238);
			this.Controls.Add(this.grpVolume);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VolumeIndicators";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Volume Indicators";
			this.grpVolume.ResumeLayout(false);
			this.grpVolume.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public VolumeIndicators()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The key is opened read-only. If it is missing it is created, and if creation fails
			// rk stays null, so the controls keep their designer state.
			RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\MilaTro\\Preferences");

			if (rk == null)
				try { rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }

			if (rk != null)
			{
				try
				{
					// Each value is cast straight to Int32. A value stored as any other type
					// throws, and the catch then skips every later read, leaving those controls as
					// the designer set them.
					chkCV.Checked = Convert.ToBoolean((Int32) rk.GetValue("CV", (int) 1));
					chkCVMA.Checked = Convert.ToBoolean((Int32) rk.GetValue("CVMA", (int) 1));
					chkCRV.Checked = Convert.ToBoolean((Int32) rk.GetValue("CRV", (int) 1));
					chkCVAD.Checked = Convert.ToBoolean((Int32) rk.GetValue("CVAD", (int) 1));
					chkCVADMA.Checked = Convert.ToBoolean((Int32) rk.GetValue("CVADMA", (int) 1));
					btnCVC.BackColor = Color.FromArgb((Int32) rk.GetValue("CVC", Color.Blue.ToArgb()));
					btnCVMAC.BackColor = Color.FromArgb((Int32) rk.GetValue("CVMAC", Color.Red.ToArgb()));
					btnCRVC.BackColor = Color.FromArgb((Int32) rk.GetValue("CRVC", Color.Orange.ToArgb()));
					btnCVADC.BackColor = Color.FromArgb((Int32) rk.GetValue("CVADC", Color.Green.ToArgb()));
					btnCVADMAC.BackColor = Color.FromArgb((Int32) rk.GetValue("CVADMAC", Color.Red.ToArgb()));
				}
				catch (Exception ) {}
				finally
				{
					rk.Close();
				}
			}

			// This call is needed because a box loaded as unchecked fires no CheckedChanged (it
			// was already unchecked), which would otherwise leave its colour button enabled.
			RefreshView();
		}

		#region Event Handlers
		/// <summary>
		/// All five check handlers only resync the enabled state of the colour buttons; nothing is
		/// saved until OK is pressed.
		/// </summary>
		private void chkCV_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}
		private void chkCVMA_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}
		private void chkCRV_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}
		private void chkCVAD_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}
		private void chkCVADMA_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}
		/// <summary>
		/// Opens the picker with the current colour selected; any result other than Cancel replaces
		/// it. The next four handlers follow the same pattern for their own buttons.
		/// </summary>
		private void btnCVC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();

			cd.Color = btnCVC.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnCVC.BackColor = cd.Color;
		}
		private void btnCVMAC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();

			cd.Color = btnCVMAC.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnCVMAC.BackColor = cd.Color;
		}
		private void btnCRVC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();

			cd.Color = btnCRVC.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnCRVC.BackColor = cd.Color;
		}
		private void btnCVADC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();

			cd.Color = btnCVADC.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnCVADC.BackColor = cd.Color;
		}
		private void btnCVADMAC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();

			cd.Color = btnCVADMAC.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnCVADMAC.BackColor = cd.Color;
		}

		/// <summary>
		/// Each colour button mirrors its own check box, one pair per indicator.
		/// </summary>
		private void RefreshView()
		{
			btnCVC.Enabled = chkCV.Checked;
			btnCVMAC.Enabled = chkCVMA.Checked;
			btnCRVC.Enabled = chkCRV.Checked;
			btnCVADC.Enabled = chkCVAD.Checked;
			btnCVADMAC.Enabled = chkCVADMA.Checked;
		}
		/// <summary>
		/// btnOK has DialogResult OK, so the form closes after this handler runs. Write errors are
		/// swallowed, so the dialog still closes even when nothing was saved.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			RegistryKey rk = null;
			try { rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }

			if (rk != null)
			{
				try
				{
					rk.SetValue("CV", Convert.ToInt32(chkCV.Checked));
					rk.SetValue("CVMA", Convert.ToInt32(chkCVMA.Checked));
					rk.SetValue("CRV", Convert.ToInt32(chkCRV.Checked));
					rk.SetValue("CVAD", Convert.ToInt32(chkCVAD.Checked));
					rk.SetValue("CVADMA", Convert.ToInt32(chkCVADMA.Checked));
					// ToArgb packs alpha, red, green and blue into one Int32, which Color.FromArgb
					// reverses in the constructor; for example, Color.Blue is stored as
					// 0xFF0000FF, which is -16776961.
					rk.SetValue("CVC", btnCVC.BackColor.ToArgb());
					rk.SetValue("CVMAC", btnCVMAC.BackColor.ToArgb());
					rk.SetValue("CRVC", btnCRVC.BackColor.ToArgb());
					rk.SetValue("CVADC", btnCVADC.BackColor.ToArgb());
					rk.SetValue("CVADMAC", btnCVADMAC.BackColor.ToArgb());
				}
				catch (Exception ) {}
				finally
				{
					rk.Close();
				}
			}
		}
		#endregion
	
	}
}
