namespace KartenDetektor
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxSuit1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSuit2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSuit3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSuit4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSuit5 = new System.Windows.Forms.PictureBox();
            this.groupBoxSuits = new System.Windows.Forms.GroupBox();
            this.textBoxSuit5 = new System.Windows.Forms.TextBox();
            this.textBoxSuit4 = new System.Windows.Forms.TextBox();
            this.textBoxSuit3 = new System.Windows.Forms.TextBox();
            this.textBoxSuit2 = new System.Windows.Forms.TextBox();
            this.textBoxSuit1 = new System.Windows.Forms.TextBox();
            this.groupBoxValues = new System.Windows.Forms.GroupBox();
            this.textBoxValue5 = new System.Windows.Forms.TextBox();
            this.textBoxValue4 = new System.Windows.Forms.TextBox();
            this.textBoxValue3 = new System.Windows.Forms.TextBox();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.pictureBoxValue1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxValue5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxValue2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxValue4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxValue3 = new System.Windows.Forms.PictureBox();
            this.groupBoxCards = new System.Windows.Forms.GroupBox();
            this.textBoxCard5 = new System.Windows.Forms.TextBox();
            this.textBoxCard4 = new System.Windows.Forms.TextBox();
            this.textBoxCard3 = new System.Windows.Forms.TextBox();
            this.textBoxCard2 = new System.Windows.Forms.TextBox();
            this.textBoxCard1 = new System.Windows.Forms.TextBox();
            this.pictureBoxCard1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCard5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCard2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCard4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCard3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxScreenshot = new System.Windows.Forms.PictureBox();
            this.pictureBoxScreenshotProcessed = new System.Windows.Forms.PictureBox();
            this.buttonAnalyze = new System.Windows.Forms.Button();
            this.labelWahrscheinlichkeit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit5)).BeginInit();
            this.groupBoxSuits.SuspendLayout();
            this.groupBoxValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue3)).BeginInit();
            this.groupBoxCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenshotProcessed)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSuit1
            // 
            this.pictureBoxSuit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSuit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxSuit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSuit1.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxSuit1.Name = "pictureBoxSuit1";
            this.pictureBoxSuit1.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxSuit1.TabIndex = 0;
            this.pictureBoxSuit1.TabStop = false;
            // 
            // pictureBoxSuit2
            // 
            this.pictureBoxSuit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSuit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxSuit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSuit2.Location = new System.Drawing.Point(287, 19);
            this.pictureBoxSuit2.Name = "pictureBoxSuit2";
            this.pictureBoxSuit2.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxSuit2.TabIndex = 1;
            this.pictureBoxSuit2.TabStop = false;
            // 
            // pictureBoxSuit3
            // 
            this.pictureBoxSuit3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSuit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxSuit3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSuit3.Location = new System.Drawing.Point(568, 19);
            this.pictureBoxSuit3.Name = "pictureBoxSuit3";
            this.pictureBoxSuit3.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxSuit3.TabIndex = 2;
            this.pictureBoxSuit3.TabStop = false;
            // 
            // pictureBoxSuit4
            // 
            this.pictureBoxSuit4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSuit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxSuit4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSuit4.Location = new System.Drawing.Point(849, 19);
            this.pictureBoxSuit4.Name = "pictureBoxSuit4";
            this.pictureBoxSuit4.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxSuit4.TabIndex = 3;
            this.pictureBoxSuit4.TabStop = false;
            // 
            // pictureBoxSuit5
            // 
            this.pictureBoxSuit5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxSuit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxSuit5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSuit5.Location = new System.Drawing.Point(1120, 19);
            this.pictureBoxSuit5.Name = "pictureBoxSuit5";
            this.pictureBoxSuit5.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxSuit5.TabIndex = 4;
            this.pictureBoxSuit5.TabStop = false;
            // 
            // groupBoxSuits
            // 
            this.groupBoxSuits.Controls.Add(this.textBoxSuit5);
            this.groupBoxSuits.Controls.Add(this.textBoxSuit4);
            this.groupBoxSuits.Controls.Add(this.textBoxSuit3);
            this.groupBoxSuits.Controls.Add(this.textBoxSuit2);
            this.groupBoxSuits.Controls.Add(this.textBoxSuit1);
            this.groupBoxSuits.Controls.Add(this.pictureBoxSuit1);
            this.groupBoxSuits.Controls.Add(this.pictureBoxSuit5);
            this.groupBoxSuits.Controls.Add(this.pictureBoxSuit2);
            this.groupBoxSuits.Controls.Add(this.pictureBoxSuit4);
            this.groupBoxSuits.Controls.Add(this.pictureBoxSuit3);
            this.groupBoxSuits.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSuits.Name = "groupBoxSuits";
            this.groupBoxSuits.Size = new System.Drawing.Size(1400, 166);
            this.groupBoxSuits.TabIndex = 5;
            this.groupBoxSuits.TabStop = false;
            this.groupBoxSuits.Text = "Kartenfarben";
            // 
            // textBoxSuit5
            // 
            this.textBoxSuit5.Location = new System.Drawing.Point(1120, 136);
            this.textBoxSuit5.Name = "textBoxSuit5";
            this.textBoxSuit5.Size = new System.Drawing.Size(265, 20);
            this.textBoxSuit5.TabIndex = 9;
            // 
            // textBoxSuit4
            // 
            this.textBoxSuit4.Location = new System.Drawing.Point(849, 136);
            this.textBoxSuit4.Name = "textBoxSuit4";
            this.textBoxSuit4.Size = new System.Drawing.Size(265, 20);
            this.textBoxSuit4.TabIndex = 8;
            // 
            // textBoxSuit3
            // 
            this.textBoxSuit3.Location = new System.Drawing.Point(568, 136);
            this.textBoxSuit3.Name = "textBoxSuit3";
            this.textBoxSuit3.Size = new System.Drawing.Size(265, 20);
            this.textBoxSuit3.TabIndex = 7;
            // 
            // textBoxSuit2
            // 
            this.textBoxSuit2.Location = new System.Drawing.Point(287, 136);
            this.textBoxSuit2.Name = "textBoxSuit2";
            this.textBoxSuit2.Size = new System.Drawing.Size(265, 20);
            this.textBoxSuit2.TabIndex = 6;
            // 
            // textBoxSuit1
            // 
            this.textBoxSuit1.Location = new System.Drawing.Point(6, 136);
            this.textBoxSuit1.Name = "textBoxSuit1";
            this.textBoxSuit1.Size = new System.Drawing.Size(265, 20);
            this.textBoxSuit1.TabIndex = 5;
            // 
            // groupBoxValues
            // 
            this.groupBoxValues.Controls.Add(this.textBoxValue5);
            this.groupBoxValues.Controls.Add(this.textBoxValue4);
            this.groupBoxValues.Controls.Add(this.textBoxValue3);
            this.groupBoxValues.Controls.Add(this.textBoxValue2);
            this.groupBoxValues.Controls.Add(this.textBoxValue1);
            this.groupBoxValues.Controls.Add(this.pictureBoxValue1);
            this.groupBoxValues.Controls.Add(this.pictureBoxValue5);
            this.groupBoxValues.Controls.Add(this.pictureBoxValue2);
            this.groupBoxValues.Controls.Add(this.pictureBoxValue4);
            this.groupBoxValues.Controls.Add(this.pictureBoxValue3);
            this.groupBoxValues.Location = new System.Drawing.Point(12, 184);
            this.groupBoxValues.Name = "groupBoxValues";
            this.groupBoxValues.Size = new System.Drawing.Size(1400, 166);
            this.groupBoxValues.TabIndex = 10;
            this.groupBoxValues.TabStop = false;
            this.groupBoxValues.Text = "Kartenwerte";
            // 
            // textBoxValue5
            // 
            this.textBoxValue5.Location = new System.Drawing.Point(1120, 137);
            this.textBoxValue5.Name = "textBoxValue5";
            this.textBoxValue5.Size = new System.Drawing.Size(265, 20);
            this.textBoxValue5.TabIndex = 9;
            // 
            // textBoxValue4
            // 
            this.textBoxValue4.Location = new System.Drawing.Point(849, 137);
            this.textBoxValue4.Name = "textBoxValue4";
            this.textBoxValue4.Size = new System.Drawing.Size(265, 20);
            this.textBoxValue4.TabIndex = 8;
            // 
            // textBoxValue3
            // 
            this.textBoxValue3.Location = new System.Drawing.Point(568, 137);
            this.textBoxValue3.Name = "textBoxValue3";
            this.textBoxValue3.Size = new System.Drawing.Size(265, 20);
            this.textBoxValue3.TabIndex = 7;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Location = new System.Drawing.Point(287, 137);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(265, 20);
            this.textBoxValue2.TabIndex = 6;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Location = new System.Drawing.Point(6, 137);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(265, 20);
            this.textBoxValue1.TabIndex = 5;
            // 
            // pictureBoxValue1
            // 
            this.pictureBoxValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxValue1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxValue1.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxValue1.Name = "pictureBoxValue1";
            this.pictureBoxValue1.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxValue1.TabIndex = 0;
            this.pictureBoxValue1.TabStop = false;
            // 
            // pictureBoxValue5
            // 
            this.pictureBoxValue5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxValue5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxValue5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxValue5.Location = new System.Drawing.Point(1120, 19);
            this.pictureBoxValue5.Name = "pictureBoxValue5";
            this.pictureBoxValue5.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxValue5.TabIndex = 4;
            this.pictureBoxValue5.TabStop = false;
            // 
            // pictureBoxValue2
            // 
            this.pictureBoxValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxValue2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxValue2.Location = new System.Drawing.Point(287, 19);
            this.pictureBoxValue2.Name = "pictureBoxValue2";
            this.pictureBoxValue2.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxValue2.TabIndex = 1;
            this.pictureBoxValue2.TabStop = false;
            // 
            // pictureBoxValue4
            // 
            this.pictureBoxValue4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxValue4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxValue4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxValue4.Location = new System.Drawing.Point(849, 19);
            this.pictureBoxValue4.Name = "pictureBoxValue4";
            this.pictureBoxValue4.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxValue4.TabIndex = 3;
            this.pictureBoxValue4.TabStop = false;
            // 
            // pictureBoxValue3
            // 
            this.pictureBoxValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxValue3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxValue3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxValue3.Location = new System.Drawing.Point(568, 19);
            this.pictureBoxValue3.Name = "pictureBoxValue3";
            this.pictureBoxValue3.Size = new System.Drawing.Size(265, 99);
            this.pictureBoxValue3.TabIndex = 2;
            this.pictureBoxValue3.TabStop = false;
            // 
            // groupBoxCards
            // 
            this.groupBoxCards.Controls.Add(this.textBoxCard5);
            this.groupBoxCards.Controls.Add(this.textBoxCard4);
            this.groupBoxCards.Controls.Add(this.textBoxCard3);
            this.groupBoxCards.Controls.Add(this.textBoxCard2);
            this.groupBoxCards.Controls.Add(this.textBoxCard1);
            this.groupBoxCards.Controls.Add(this.pictureBoxCard1);
            this.groupBoxCards.Controls.Add(this.pictureBoxCard5);
            this.groupBoxCards.Controls.Add(this.pictureBoxCard2);
            this.groupBoxCards.Controls.Add(this.pictureBoxCard4);
            this.groupBoxCards.Controls.Add(this.pictureBoxCard3);
            this.groupBoxCards.Location = new System.Drawing.Point(12, 356);
            this.groupBoxCards.Name = "groupBoxCards";
            this.groupBoxCards.Size = new System.Drawing.Size(1400, 194);
            this.groupBoxCards.TabIndex = 11;
            this.groupBoxCards.TabStop = false;
            this.groupBoxCards.Text = "Karten";
            // 
            // textBoxCard5
            // 
            this.textBoxCard5.Location = new System.Drawing.Point(1120, 155);
            this.textBoxCard5.Name = "textBoxCard5";
            this.textBoxCard5.Size = new System.Drawing.Size(265, 20);
            this.textBoxCard5.TabIndex = 9;
            // 
            // textBoxCard4
            // 
            this.textBoxCard4.Location = new System.Drawing.Point(849, 155);
            this.textBoxCard4.Name = "textBoxCard4";
            this.textBoxCard4.Size = new System.Drawing.Size(265, 20);
            this.textBoxCard4.TabIndex = 8;
            // 
            // textBoxCard3
            // 
            this.textBoxCard3.Location = new System.Drawing.Point(568, 155);
            this.textBoxCard3.Name = "textBoxCard3";
            this.textBoxCard3.Size = new System.Drawing.Size(265, 20);
            this.textBoxCard3.TabIndex = 7;
            // 
            // textBoxCard2
            // 
            this.textBoxCard2.Location = new System.Drawing.Point(287, 155);
            this.textBoxCard2.Name = "textBoxCard2";
            this.textBoxCard2.Size = new System.Drawing.Size(265, 20);
            this.textBoxCard2.TabIndex = 6;
            // 
            // textBoxCard1
            // 
            this.textBoxCard1.Location = new System.Drawing.Point(6, 155);
            this.textBoxCard1.Name = "textBoxCard1";
            this.textBoxCard1.Size = new System.Drawing.Size(265, 20);
            this.textBoxCard1.TabIndex = 5;
            // 
            // pictureBoxCard1
            // 
            this.pictureBoxCard1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCard1.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxCard1.Name = "pictureBoxCard1";
            this.pictureBoxCard1.Size = new System.Drawing.Size(265, 127);
            this.pictureBoxCard1.TabIndex = 0;
            this.pictureBoxCard1.TabStop = false;
            // 
            // pictureBoxCard5
            // 
            this.pictureBoxCard5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCard5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCard5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCard5.Location = new System.Drawing.Point(1120, 19);
            this.pictureBoxCard5.Name = "pictureBoxCard5";
            this.pictureBoxCard5.Size = new System.Drawing.Size(265, 127);
            this.pictureBoxCard5.TabIndex = 4;
            this.pictureBoxCard5.TabStop = false;
            // 
            // pictureBoxCard2
            // 
            this.pictureBoxCard2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCard2.Location = new System.Drawing.Point(287, 19);
            this.pictureBoxCard2.Name = "pictureBoxCard2";
            this.pictureBoxCard2.Size = new System.Drawing.Size(265, 127);
            this.pictureBoxCard2.TabIndex = 1;
            this.pictureBoxCard2.TabStop = false;
            // 
            // pictureBoxCard4
            // 
            this.pictureBoxCard4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCard4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCard4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCard4.Location = new System.Drawing.Point(849, 19);
            this.pictureBoxCard4.Name = "pictureBoxCard4";
            this.pictureBoxCard4.Size = new System.Drawing.Size(265, 127);
            this.pictureBoxCard4.TabIndex = 3;
            this.pictureBoxCard4.TabStop = false;
            // 
            // pictureBoxCard3
            // 
            this.pictureBoxCard3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCard3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCard3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCard3.Location = new System.Drawing.Point(568, 19);
            this.pictureBoxCard3.Name = "pictureBoxCard3";
            this.pictureBoxCard3.Size = new System.Drawing.Size(265, 127);
            this.pictureBoxCard3.TabIndex = 2;
            this.pictureBoxCard3.TabStop = false;
            // 
            // pictureBoxScreenshot
            // 
            this.pictureBoxScreenshot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxScreenshot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxScreenshot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxScreenshot.Location = new System.Drawing.Point(12, 556);
            this.pictureBoxScreenshot.Name = "pictureBoxScreenshot";
            this.pictureBoxScreenshot.Size = new System.Drawing.Size(552, 297);
            this.pictureBoxScreenshot.TabIndex = 10;
            this.pictureBoxScreenshot.TabStop = false;
            // 
            // pictureBoxScreenshotProcessed
            // 
            this.pictureBoxScreenshotProcessed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxScreenshotProcessed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxScreenshotProcessed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxScreenshotProcessed.Location = new System.Drawing.Point(580, 556);
            this.pictureBoxScreenshotProcessed.Name = "pictureBoxScreenshotProcessed";
            this.pictureBoxScreenshotProcessed.Size = new System.Drawing.Size(552, 297);
            this.pictureBoxScreenshotProcessed.TabIndex = 12;
            this.pictureBoxScreenshotProcessed.TabStop = false;
            // 
            // buttonAnalyze
            // 
            this.buttonAnalyze.Location = new System.Drawing.Point(1147, 556);
            this.buttonAnalyze.Name = "buttonAnalyze";
            this.buttonAnalyze.Size = new System.Drawing.Size(106, 40);
            this.buttonAnalyze.TabIndex = 13;
            this.buttonAnalyze.Text = "Nächster Screenshot";
            this.buttonAnalyze.UseVisualStyleBackColor = true;
            this.buttonAnalyze.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelWahrscheinlichkeit
            // 
            this.labelWahrscheinlichkeit.AutoSize = true;
            this.labelWahrscheinlichkeit.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWahrscheinlichkeit.Location = new System.Drawing.Point(1152, 664);
            this.labelWahrscheinlichkeit.Name = "labelWahrscheinlichkeit";
            this.labelWahrscheinlichkeit.Size = new System.Drawing.Size(79, 32);
            this.labelWahrscheinlichkeit.TabIndex = 14;
            this.labelWahrscheinlichkeit.Text = "label1";
            this.labelWahrscheinlichkeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1424, 865);
            this.Controls.Add(this.labelWahrscheinlichkeit);
            this.Controls.Add(this.buttonAnalyze);
            this.Controls.Add(this.pictureBoxScreenshotProcessed);
            this.Controls.Add(this.pictureBoxScreenshot);
            this.Controls.Add(this.groupBoxCards);
            this.Controls.Add(this.groupBoxValues);
            this.Controls.Add(this.groupBoxSuits);
            this.Name = "Form1";
            this.Text = "KartenDetektor";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuit5)).EndInit();
            this.groupBoxSuits.ResumeLayout(false);
            this.groupBoxSuits.PerformLayout();
            this.groupBoxValues.ResumeLayout(false);
            this.groupBoxValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxValue3)).EndInit();
            this.groupBoxCards.ResumeLayout(false);
            this.groupBoxCards.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenshotProcessed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.PictureBox pictureBoxSuit1;
        private System.Windows.Forms.PictureBox pictureBoxSuit2;
        private System.Windows.Forms.PictureBox pictureBoxSuit3;
        private System.Windows.Forms.PictureBox pictureBoxSuit4;
        private System.Windows.Forms.PictureBox pictureBoxSuit5;
        private System.Windows.Forms.GroupBox groupBoxSuits;
        private System.Windows.Forms.TextBox textBoxSuit5;
        private System.Windows.Forms.TextBox textBoxSuit4;
        private System.Windows.Forms.TextBox textBoxSuit3;
        private System.Windows.Forms.TextBox textBoxSuit2;
        private System.Windows.Forms.TextBox textBoxSuit1;
        private System.Windows.Forms.GroupBox groupBoxValues;
        private System.Windows.Forms.TextBox textBoxValue5;
        private System.Windows.Forms.TextBox textBoxValue4;
        private System.Windows.Forms.TextBox textBoxValue3;
        private System.Windows.Forms.TextBox textBoxValue2;
        private System.Windows.Forms.TextBox textBoxValue1;
        private System.Windows.Forms.PictureBox pictureBoxValue1;
        private System.Windows.Forms.PictureBox pictureBoxValue5;
        private System.Windows.Forms.PictureBox pictureBoxValue2;
        private System.Windows.Forms.PictureBox pictureBoxValue4;
        private System.Windows.Forms.PictureBox pictureBoxValue3;
        private System.Windows.Forms.GroupBox groupBoxCards;
        private System.Windows.Forms.TextBox textBoxCard5;
        private System.Windows.Forms.TextBox textBoxCard4;
        private System.Windows.Forms.TextBox textBoxCard3;
        private System.Windows.Forms.TextBox textBoxCard2;
        private System.Windows.Forms.TextBox textBoxCard1;
        private System.Windows.Forms.PictureBox pictureBoxCard1;
        private System.Windows.Forms.PictureBox pictureBoxCard5;
        private System.Windows.Forms.PictureBox pictureBoxCard2;
        private System.Windows.Forms.PictureBox pictureBoxCard4;
        private System.Windows.Forms.PictureBox pictureBoxCard3;
        private System.Windows.Forms.PictureBox pictureBoxScreenshot;
        private System.Windows.Forms.PictureBox pictureBoxScreenshotProcessed;
        private System.Windows.Forms.Button buttonAnalyze;
        private System.Windows.Forms.Label labelWahrscheinlichkeit;
    }
}
