namespace CuteMobileSearch
{
    partial class FormResult
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResult));
            this.group = new System.Windows.Forms.GroupBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.pictrueCardType = new System.Windows.Forms.PictureBox();
            this.pictrueCode = new System.Windows.Forms.PictureBox();
            this.pictureNum = new System.Windows.Forms.PictureBox();
            this.pictrueCity = new System.Windows.Forms.PictureBox();
            this.txtCardType = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.groupLine = new System.Windows.Forms.GroupBox();
            this.lblCardType = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCity)).BeginInit();
            this.SuspendLayout();
            // 
            // group
            // 
            this.group.Controls.Add(this.txtNum);
            this.group.Controls.Add(this.lblNum);
            this.group.Controls.Add(this.pictrueCardType);
            this.group.Controls.Add(this.pictrueCode);
            this.group.Controls.Add(this.pictureNum);
            this.group.Controls.Add(this.pictrueCity);
            this.group.Controls.Add(this.txtCardType);
            this.group.Controls.Add(this.txtCode);
            this.group.Controls.Add(this.txtCity);
            this.group.Controls.Add(this.groupLine);
            this.group.Controls.Add(this.lblCardType);
            this.group.Controls.Add(this.lblCode);
            this.group.Controls.Add(this.lblCity);
            this.group.Controls.Add(this.lblText);
            this.group.Location = new System.Drawing.Point(12, -1);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(322, 192);
            this.group.TabIndex = 0;
            this.group.TabStop = false;
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(83, 54);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(192, 21);
            this.txtNum.TabIndex = 0;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(11, 57);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 9;
            this.lblNum.Text = "符合条件：";
            // 
            // pictrueCardType
            // 
            this.pictrueCardType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictrueCardType.Image = ((System.Drawing.Image)(resources.GetObject("pictrueCardType.Image")));
            this.pictrueCardType.Location = new System.Drawing.Point(282, 161);
            this.pictrueCardType.Name = "pictrueCardType";
            this.pictrueCardType.Size = new System.Drawing.Size(17, 18);
            this.pictrueCardType.TabIndex = 8;
            this.pictrueCardType.TabStop = false;
            this.pictrueCardType.Click += new System.EventHandler(this.pictrueCardType_Click);
            // 
            // pictrueCode
            // 
            this.pictrueCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictrueCode.Image = ((System.Drawing.Image)(resources.GetObject("pictrueCode.Image")));
            this.pictrueCode.Location = new System.Drawing.Point(283, 125);
            this.pictrueCode.Name = "pictrueCode";
            this.pictrueCode.Size = new System.Drawing.Size(17, 18);
            this.pictrueCode.TabIndex = 8;
            this.pictrueCode.TabStop = false;
            this.pictrueCode.Click += new System.EventHandler(this.pictrueCode_Click);
            // 
            // pictureNum
            // 
            this.pictureNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pictureNum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureNum.Image = ((System.Drawing.Image)(resources.GetObject("pictureNum.Image")));
            this.pictureNum.Location = new System.Drawing.Point(283, 57);
            this.pictureNum.Name = "pictureNum";
            this.pictureNum.Size = new System.Drawing.Size(17, 18);
            this.pictureNum.TabIndex = 8;
            this.pictureNum.TabStop = false;
            this.pictureNum.Click += new System.EventHandler(this.pictureNum_Click);
            // 
            // pictrueCity
            // 
            this.pictrueCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictrueCity.Image = ((System.Drawing.Image)(resources.GetObject("pictrueCity.Image")));
            this.pictrueCity.Location = new System.Drawing.Point(283, 88);
            this.pictrueCity.Name = "pictrueCity";
            this.pictrueCity.Size = new System.Drawing.Size(17, 18);
            this.pictrueCity.TabIndex = 8;
            this.pictrueCity.TabStop = false;
            this.pictrueCity.Click += new System.EventHandler(this.pictrueCity_Click);
            // 
            // txtCardType
            // 
            this.txtCardType.Location = new System.Drawing.Point(82, 161);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(194, 21);
            this.txtCardType.TabIndex = 3;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(82, 125);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(194, 21);
            this.txtCode.TabIndex = 2;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(82, 87);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(194, 21);
            this.txtCity.TabIndex = 1;
            // 
            // groupLine
            // 
            this.groupLine.Location = new System.Drawing.Point(13, 37);
            this.groupLine.Name = "groupLine";
            this.groupLine.Size = new System.Drawing.Size(296, 8);
            this.groupLine.TabIndex = 4;
            this.groupLine.TabStop = false;
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(11, 164);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(65, 12);
            this.lblCardType.TabIndex = 3;
            this.lblCardType.Text = "卡号类型：";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(11, 128);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "邮政编码：";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(11, 94);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(65, 12);
            this.lblCity.TabIndex = 1;
            this.lblCity.Text = "所属地区：";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(11, 18);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(101, 12);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "查询号码（段）：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(250, 197);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormResult
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(346, 231);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.group);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResult";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看详细";
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictrueCity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupLine;
        private System.Windows.Forms.Label lblCardType;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.PictureBox pictrueCardType;
        private System.Windows.Forms.PictureBox pictrueCode;
        private System.Windows.Forms.PictureBox pictrueCity;
        private System.Windows.Forms.TextBox txtCardType;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.PictureBox pictureNum;
        private System.Windows.Forms.FontDialog fontDialog;
    }
}
