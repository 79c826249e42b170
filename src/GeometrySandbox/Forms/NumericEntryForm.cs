/*
 * The common part of the numeric-entry dialogs: a label and a text box for each value, then OK
 * and Cancel. OK closes the dialog only when every box holds a number; otherwise a message names
 * the first box that does not and the dialog stays open. Each dialog names its boxes and builds
 * its object from Value.
 */
using System;
using System.Windows.Forms;

namespace GeometrySandbox.Forms
{
    internal class NumericEntryForm : Form
    {
        private string[] m_names;
        private TextBox[] m_boxes;
        private float[] m_values;
        private Button btnOK;
        private Button btnCancel;

        protected NumericEntryForm(string title, params string[] names)
        {
            m_names = names;
            InitializeComponent(title);
        }

        private void InitializeComponent(string title)
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.m_boxes = new TextBox[m_names.Length];
            this.m_values = new float[m_names.Length];
            this.SuspendLayout();
            // 
            // a label and a box for each value
            // 
            for (int i = 0; i < m_names.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 15 + 26 * i);
                label.Text = m_names[i] + ":";
                this.m_boxes[i] = new System.Windows.Forms.TextBox();
                this.m_boxes[i].Location = new System.Drawing.Point(90, 12 + 26 * i);
                this.m_boxes[i].Size = new System.Drawing.Size(130, 20);
                this.m_boxes[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(this.m_boxes[i]);
            }
            int buttonsY = 20 + 26 * m_names.Length;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(64, buttonsY);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = m_names.Length;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, buttonsY);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = m_names.Length + 1;
            this.btnCancel.Text = "Cancel";
            // 
            // NumericEntryForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, buttonsY + 35);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_boxes.Length; i++)
            {
                if (!float.TryParse(m_boxes[i].Text, out m_values[i]))
                {
                    MessageBox.Show(this, string.Format("Please enter a number for {0}.", m_names[i]), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    m_boxes[i].Focus();
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The number in the box at index, in the order the names were given; read after OK.
        /// </summary>
        protected float Value(int index)
        {
            return m_values[index];
        }
    }
}
