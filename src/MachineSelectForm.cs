/*
 * Implements a Windows Forms dialog for picking a radio model, which shows that model's frequency
 * range in MHz. MachineInit loads the captions and list entries from the ini file and fills the
 * combo box. It then resets the model to the default, selects that entry and applies it. Each
 * selection change rewrites the range text, stores the combo index in C_Machine and asks the main
 * form's channel view to refresh its item visibility. OK opens the main form's default file and
 * shows the channel view, while Cancel and the close box only hide this form, so one instance is
 * reused.
 */
namespace RadioCps
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MachineSelectForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel_MachineSel;
        private System.Windows.Forms.Label label_MachineFreq;
        private System.Windows.Forms.Label label_MachineMode;
        private System.Windows.Forms.TextBox textBox_Machine;
        private System.Windows.Forms.ComboBox comboBox_Machine;
        private System.Windows.Forms.Button button_MachineOk;
        private System.Windows.Forms.Button button_MachineCancel;

        /// <summary>
        /// Replaces or returns the same BaseInfo object that the public C_Machine field holds.
        /// </summary>
        public PubliceClass.BaseInfo C_Machine_Ext
        {
            get
            {
                return this.C_Machine;
            }
            set
            {
                this.C_Machine = value;
            }
        }
        public PubliceClass.BaseInfo C_Machine = new PubliceClass.BaseInfo();

        /// <summary>
        /// Copied from the text box on each MachineFunctionCtrl call.
        /// </summary>
        public string FreqRange = "400 - 480";

        /// <summary>
        /// The order matters: a combo index is stored directly as Machinetype and picks the range
        /// in MachineFunctionCtrl.
        /// </summary>
        private string[] MachineBuf = new string[4] { "BR200", "UHF", "VHF","ALL"};

        private System.ComponentModel.IContainer components = null;

        public MachineSelectForm()
        {
            this.InitializeComponent();
        }

        public void MachineInit()
        {
            // Only the panel is disabled outside setting mode, so OK and Cancel stay usable.
            this.panel_MachineSel.Enabled = MainForm.bSetting_Mode;
            MachineSelectUI();
            MachineDefault();
            // Setting SelectedIndex raises SelectedIndexChanged only when the index changes, so
            // the next line applies the selection explicitly as well.
            MachineUpdateParameter();
            MachineFunctionCtrl();
        }

        public void MachineSelectUI()
        {
            this.Text = IniHelper.GetIniKeyValue("machine", "j0001");
            this.label_MachineMode.Text = IniHelper.GetIniKeyValue("machine", "j0002");
            MachineBuf[0] = IniHelper.GetIniKeyValue("machine", "j00020");
            MachineBuf[1] = IniHelper.GetIniKeyValue("machine", "j00021");
            MachineBuf[2] = IniHelper.GetIniKeyValue("machine", "j00022");
            MachineBuf[3] = IniHelper.GetIniKeyValue("machine", "j00023");
            this.label_MachineFreq.Text = IniHelper.GetIniKeyValue("machine", "j0003");
            this.button_MachineOk.Text = IniHelper.GetIniKeyValue("machine", "j0004");
            this.button_MachineCancel.Text = IniHelper.GetIniKeyValue("machine", "j0005");
            // The list needs its entries before MachineUpdateParameter selects one by index.
            MainForm.cmBoxBindSource(this.comboBox_Machine,2, MachineBuf);
        }
      
        public void MachineDefault()
        {
            // Machinetype is set right before the test, so strdfn becomes "f4" on every call.
            C_Machine.Machinetype = (int)PubliceClass.Machine.MachineList.BR200UV;
            if (C_Machine.Machinetype == (int)PubliceClass.Machine.MachineList.BR200UV)
                MainForm.strdfn = "f4";
            else
                MainForm.strdfn = "f6";
        }

        public void MachineFunctionCtrl()
        {
            // For example, index 2 shows "136 - 175". With no selection (-1), no case matches, the
            // old text stays and Machinetype becomes -1.
            switch(comboBox_Machine.SelectedIndex)
            {
                case 0: 
                    textBox_Machine.Text = "450 - 470";
                    break;
                case 1:
                    textBox_Machine.Text = "400 - 480";
                    break;
                case 2:
                    textBox_Machine.Text = "136 - 175";
                    break;
                case 3:
                    textBox_Machine.Text = "100 - 601";
                    break;
            }
            FreqRange = textBox_Machine.Text;
            C_Machine.Machinetype = comboBox_Machine.SelectedIndex;
            MainForm.mainfrm.ChInfoFm.ChInfo_ItemVisableSet();
        }
        public void MachineUpdateParameter()
        {
            comboBox_Machine.SelectedIndex = C_Machine.Machinetype;
        }

        private void comboBox_Machine_SelectedIndexChanged(object sender, EventArgs e)
        {
            MachineFunctionCtrl();
        }

        private void button_MachineOk_Click(object sender, EventArgs e)
        {
            // Set before the main form opens its default file.
            C_Machine.Machinetype = comboBox_Machine.SelectedIndex;
            MainForm.mainfrm.Radio_OpenDefaultFile();
            this.Visible = false;
            MainForm.mainfrm.ChInfoFm.Visible = true;
        }

        private void button_MachineCancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void MachineSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            // Cancelling the close keeps this instance alive so it can be shown again.
            e.Cancel = true;
        }

       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Event handlers are attached here, so none can fire before the constructor runs this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_MachineSel = new System.Windows.Forms.Panel();
            this.textBox_Machine = new System.Windows.Forms.TextBox();
            this.comboBox_Machine = new System.Windows.Forms.ComboBox();
            this.label_MachineFreq = new System.Windows.Forms.Label();
            this.label_MachineMode = new System.Windows.Forms.Label();
            this.button_MachineOk = new System.Windows.Forms.Button();
            this.button_MachineCancel = new System.Windows.Forms.Button();
            this.panel_MachineSel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_MachineSel
            // 
            this.panel_MachineSel.Controls.Add(this.textBox_Machine);
            this.panel_MachineSel.Controls.Add(this.comboBox_Machine);
            this.panel_MachineSel.Controls.Add(this.label_MachineFreq);
            this.panel_MachineSel.Controls.Add(this.label_MachineMode);
            this.panel_MachineSel.Location = new System.Drawing.Point(27, 28);
            this.panel_MachineSel.Name = "panel_MachineSel";
            this.panel_MachineSel.Size = new System.Drawing.Size(309, 100);
            this.panel_MachineSel.TabIndex = 0;
            // 
            // textBox_Machine
            // 
            this.textBox_Machine.Location = new System.Drawing.Point(98, 53);
            this.textBox_Machine.Name = "textBox_Machine";
            this.textBox_Machine.Size = new System.Drawing.Size(121, 21);
            this.textBox_Machine.TabIndex = 3;
            // 
            // comboBox_Machine
            // 
            this.comboBox_Machine.FormattingEnabled = true;
            this.comboBox_Machine.Location = new System.Drawing.Point(98, 20);
            this.comboBox_Machine.Name = "comboBox_Machine";
            this.comboBox_Machine.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Machine.TabIndex = 2;
            this.comboBox_Machine.SelectedIndexChanged += new System.EventHandler(this.comboBox_Machine_SelectedIndexChanged);
            // 
            // label_MachineFreq
            // 
            this.label_MachineFreq.AutoSize = true;
            this.label_MachineFreq.Location = new System.Drawing.Point(41, 56);
            this.label_MachineFreq.Name = "label_MachineFreq";
            this.label_MachineFreq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MachineFreq.Size = new System.Drawing.Size(47, 12);
            this.label_MachineFreq.TabIndex = 1;
            this.label_MachineFreq.Text = "频段MHz";
            this.label_MachineFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MachineMode
            // 
            this.label_MachineMode.AutoSize = true;
            this.label_MachineMode.Location = new System.Drawing.Point(46, 23);
            this.label_MachineMode.Name = "label_MachineMode";
            this.label_MachineMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MachineMode.Size = new System.Drawing.Size(29, 12);
            this.label_MachineMode.TabIndex = 0;
            this.label_MachineMode.Text = "机型";
            this.label_MachineMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_MachineOk
            // 
            this.button_MachineOk.Location = new System.Drawing.Point(55, 147);
            this.button_MachineOk.Name = "button_MachineOk";
            this.button_MachineOk.Size = new System.Drawing.Size(75, 36);
            this.button_MachineOk.TabIndex = 1;
            this.button_MachineOk.Text = "确定";
            this.button_MachineOk.UseVisualStyleBackColor = true;
            this.button_MachineOk.Click += new System.EventHandler(this.button_MachineOk_Click);
            // 
            // button_MachineCancel
            // 
            this.button_MachineCancel.Location = new System.Drawing.Point(171, 147);
            this.button_MachineCancel.Name = "button_MachineCancel";
            this.button_MachineCancel.Size = new System.Drawing.Size(75, 36);
            this.button_MachineCancel.TabIndex = 2;
            this.button_MachineCancel.Text = "取消";
            this.button_MachineCancel.UseVisualStyleBackColor = true;
            this.button_MachineCancel.Click += new System.EventHandler(this.button_MachineCancel_Click);
            // 
            // MachineSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 203);
            this.Controls.Add(this.button_MachineCancel);
            this.Controls.Add(this.button_MachineOk);
            this.Controls.Add(this.panel_MachineSel);
            this.Name = "MachineSelectForm";
            this.Text = "MachineSelectForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MachineSelectForm_FormClosing);
            this.panel_MachineSel.ResumeLayout(false);
            this.panel_MachineSel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
