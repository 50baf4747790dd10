namespace Symevel.BookSorter
{
    partial class FormLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.InputColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutputColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperationColumn = new Symevel.BookSorter.OperationTypeColumn();
            this.SucceedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewLog)).BeginInit();
            this.SuspendLayout();
            // 
            // m_dataGridViewLog
            // 
            this.m_dataGridViewLog.AllowUserToAddRows = false;
            this.m_dataGridViewLog.AllowUserToDeleteRows = false;
            this.m_dataGridViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InputColumn,
            this.OutputColumn,
            this.OperationColumn,
            this.SucceedColumn});
            this.m_dataGridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dataGridViewLog.Location = new System.Drawing.Point(0, 0);
            this.m_dataGridViewLog.Name = "m_dataGridViewLog";
            this.m_dataGridViewLog.ReadOnly = true;
            this.m_dataGridViewLog.RowHeadersWidth = 24;
            this.m_dataGridViewLog.Size = new System.Drawing.Size(784, 510);
            this.m_dataGridViewLog.TabIndex = 0;
            // 
            // InputColumn
            // 
            this.InputColumn.HeaderText = "Input";
            this.InputColumn.Name = "InputColumn";
            this.InputColumn.Width = 260;
            // 
            // OutputColumn
            // 
            this.OutputColumn.HeaderText = "Output";
            this.OutputColumn.Name = "OutputColumn";
            this.OutputColumn.Width = 320;
            // 
            // OperationColumn
            // 
            this.OperationColumn.HeaderText = "Operation";
            this.OperationColumn.Name = "OperationColumn";
            this.OperationColumn.Width = 90;
            // 
            // SucceedColumn
            // 
            this.SucceedColumn.HeaderText = "Success?";
            this.SucceedColumn.Name = "SucceedColumn";
            this.SucceedColumn.Width = 80;
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.m_dataGridViewLog);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormLog";
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView m_dataGridViewLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutputColumn;
        private Symevel.BookSorter.OperationTypeColumn OperationColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SucceedColumn;
    }
}
