namespace CUSTPOS
{
    partial class FrmKongi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.f_regdte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.f_regdte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bigo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "공지사항";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_regdte,
            this.f_title,
            this.f_bigo});
            this.dataGridView1.Location = new System.Drawing.Point(12, 30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(600, 220);
            this.dataGridView1.TabIndex = 1;
            // 
            // f_regdte
            // 
            this.f_regdte.DataPropertyName = "f_regdte";
            this.f_regdte.HeaderText = "등록일";
            this.f_regdte.Name = "f_regdte";
            this.f_regdte.ReadOnly = true;
            this.f_regdte.Width = 90;
            // 
            // f_title
            // 
            this.f_title.DataPropertyName = "f_title";
            this.f_title.HeaderText = "제목";
            this.f_title.Name = "f_title";
            this.f_title.ReadOnly = true;
            this.f_title.Width = 150;
            // 
            // f_bigo
            // 
            this.f_bigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.f_bigo.DataPropertyName = "f_bigo";
            this.f_bigo.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.f_bigo.HeaderText = "내용";
            this.f_bigo.Name = "f_bigo";
            this.f_bigo.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "회사에 보낸 메세지";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_regdte1,
            this.f_bigo1});
            this.dataGridView2.Location = new System.Drawing.Point(12, 280);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(600, 150);
            this.dataGridView2.TabIndex = 3;
            // 
            // f_regdte1
            // 
            this.f_regdte1.DataPropertyName = "f_regdte";
            this.f_regdte1.HeaderText = "등록일";
            this.f_regdte1.Name = "f_regdte1";
            this.f_regdte1.ReadOnly = true;
            this.f_regdte1.Width = 130;
            // 
            // f_bigo1
            // 
            this.f_bigo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.f_bigo1.DataPropertyName = "f_bigo";
            this.f_bigo1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.f_bigo1.HeaderText = "내용";
            this.f_bigo1.Name = "f_bigo1";
            this.f_bigo1.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(532, 440);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "닫기";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmKongi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(624, 482);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKongi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공지사항";
            this.Load += new System.EventHandler(this.FrmKongi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_regdte;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_regdte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bigo1;
        private System.Windows.Forms.Button button1;
    }
}
