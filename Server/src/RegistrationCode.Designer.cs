using System;
using System.Windows.Forms;

namespace Server
{
    public class RegistrationCode : Form
    {

       

        #region 代码
        private Label label4;
        private Label lblCompany;
        private Button btnReg;
        private Label label5;
        private TextBox txtPass;
        private Button btnBuy;
        private Button btnShiYong;
        private LinkLabel linkLabel1;
        public bool isShiYong = false;
        private System.ComponentModel.IContainer components = null;
        public RegistrationCode()
        {
            InitializeComponent();

        }

        private void lnkLblWWW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }



        private void btnReg_Click(object sender, EventArgs e)
        {
            if (txtPass.Text == "")
                MessageBox.Show("注册码不能为空！");
            
            
            
            
        }

        private void btnShiYong_Click(object sender, EventArgs e)
        {
            isShiYong = true;
            this.Close();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
        }
      



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.btnReg = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnShiYong = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(20, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "地址:示例市示例路1号";
           
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.Location = new System.Drawing.Point(20, 61);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(152, 16);
            this.lblCompany.TabIndex = 3;
            this.lblCompany.Text = "网络有限公司";
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(237, 19);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(75, 23);
            this.btnReg.TabIndex = 8;
            this.btnReg.Text = "注册";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "注册码";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(75, 21);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(156, 21);
            this.txtPass.TabIndex = 10;
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(318, 19);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 8;
            this.btnBuy.Text = "购买";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnShiYong
            // 
            this.btnShiYong.Location = new System.Drawing.Point(268, 60);
            this.btnShiYong.Name = "btnShiYong";
            this.btnShiYong.Size = new System.Drawing.Size(110, 23);
            this.btnShiYong.TabIndex = 8;
            this.btnShiYong.Text = "先免费试用";
            this.btnShiYong.UseVisualStyleBackColor = true;
            this.btnShiYong.Click += new System.EventHandler(this.btnShiYong_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(31, 98);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 16);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "QQ:10000000";
            // 
            // RegistrationCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 192);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnShiYong);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCompany);
            this.MaximizeBox = false;
            this.Name = "RegistrationCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件注册";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
