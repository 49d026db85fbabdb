namespace Cylavik.Trading.BTC.UI.Samples
{
	public partial class MtGoxTickerDemo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MtGoxTickerDemo));
            this.ticker_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.tickerLastUpdate_textBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tickerAvg_textBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tickerHigh_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tickerBuy_textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tickerVwap_textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tickerVol_textBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tickerSell_textBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tickerLow_textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tickerLastLocal_textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tickerLastAll_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tickerLast_textBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ticker_backgroundWorker
            // 
            this.ticker_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ticker_backgroundWorker_DoWork);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tickerLastUpdate_textBox);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.tickerAvg_textBox);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tickerHigh_textBox);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.tickerBuy_textBox);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.tickerVwap_textBox);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tickerVol_textBox);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tickerSell_textBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tickerLow_textBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tickerLastLocal_textBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tickerLastAll_textBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tickerLast_textBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 339);
            this.panel1.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(120, 300);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Last update (GMT)";
            // 
            // tickerLastUpdate_textBox
            // 
            this.tickerLastUpdate_textBox.Location = new System.Drawing.Point(14, 297);
            this.tickerLastUpdate_textBox.Name = "tickerLastUpdate_textBox";
            this.tickerLastUpdate_textBox.ReadOnly = true;
            this.tickerLastUpdate_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerLastUpdate_textBox.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(11, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 18);
            this.label11.TabIndex = 22;
            this.label11.Text = "MTGox Ticker";
            // 
            // tickerAvg_textBox
            // 
            this.tickerAvg_textBox.Location = new System.Drawing.Point(14, 37);
            this.tickerAvg_textBox.Name = "tickerAvg_textBox";
            this.tickerAvg_textBox.ReadOnly = true;
            this.tickerAvg_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerAvg_textBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(120, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "VWAP";
            // 
            // tickerHigh_textBox
            // 
            this.tickerHigh_textBox.Location = new System.Drawing.Point(14, 89);
            this.tickerHigh_textBox.Name = "tickerHigh_textBox";
            this.tickerHigh_textBox.ReadOnly = true;
            this.tickerHigh_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerHigh_textBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(120, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Buy";
            // 
            // tickerBuy_textBox
            // 
            this.tickerBuy_textBox.Location = new System.Drawing.Point(14, 63);
            this.tickerBuy_textBox.Name = "tickerBuy_textBox";
            this.tickerBuy_textBox.ReadOnly = true;
            this.tickerBuy_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerBuy_textBox.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(120, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "High";
            // 
            // tickerVwap_textBox
            // 
            this.tickerVwap_textBox.Location = new System.Drawing.Point(14, 271);
            this.tickerVwap_textBox.Name = "tickerVwap_textBox";
            this.tickerVwap_textBox.ReadOnly = true;
            this.tickerVwap_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerVwap_textBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(120, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Last";
            // 
            // tickerVol_textBox
            // 
            this.tickerVol_textBox.Location = new System.Drawing.Point(14, 245);
            this.tickerVol_textBox.Name = "tickerVol_textBox";
            this.tickerVol_textBox.ReadOnly = true;
            this.tickerVol_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerVol_textBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Last (All)";
            // 
            // tickerSell_textBox
            // 
            this.tickerSell_textBox.Location = new System.Drawing.Point(14, 219);
            this.tickerSell_textBox.Name = "tickerSell_textBox";
            this.tickerSell_textBox.ReadOnly = true;
            this.tickerSell_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerSell_textBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(120, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Last (Local)";
            // 
            // tickerLow_textBox
            // 
            this.tickerLow_textBox.Location = new System.Drawing.Point(14, 193);
            this.tickerLow_textBox.Name = "tickerLow_textBox";
            this.tickerLow_textBox.ReadOnly = true;
            this.tickerLow_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerLow_textBox.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(120, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Low";
            // 
            // tickerLastLocal_textBox
            // 
            this.tickerLastLocal_textBox.Location = new System.Drawing.Point(14, 167);
            this.tickerLastLocal_textBox.Name = "tickerLastLocal_textBox";
            this.tickerLastLocal_textBox.ReadOnly = true;
            this.tickerLastLocal_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerLastLocal_textBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Sell";
            // 
            // tickerLastAll_textBox
            // 
            this.tickerLastAll_textBox.Location = new System.Drawing.Point(14, 141);
            this.tickerLastAll_textBox.Name = "tickerLastAll_textBox";
            this.tickerLastAll_textBox.ReadOnly = true;
            this.tickerLastAll_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerLastAll_textBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Volume";
            // 
            // tickerLast_textBox
            // 
            this.tickerLast_textBox.Location = new System.Drawing.Point(14, 115);
            this.tickerLast_textBox.Name = "tickerLast_textBox";
            this.tickerLast_textBox.ReadOnly = true;
            this.tickerLast_textBox.Size = new System.Drawing.Size(100, 20);
            this.tickerLast_textBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Average";
            // 
            // MtGoxTickerDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(247, 368);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(263, 406);
            this.MinimumSize = new System.Drawing.Size(263, 406);
            this.Name = "MtGoxTickerDemo";
            this.Text = "MtGox Ticker Demo";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker ticker_backgroundWorker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tickerLastUpdate_textBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tickerAvg_textBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tickerHigh_textBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tickerBuy_textBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tickerVwap_textBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tickerVol_textBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tickerSell_textBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tickerLow_textBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tickerLastLocal_textBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tickerLastAll_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tickerLast_textBox;
        private System.Windows.Forms.Label label1;
    }
}
