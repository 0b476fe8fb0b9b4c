namespace Dentaku
{
    partial class FormDentaku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDentaku));
            this.Button_7 = new System.Windows.Forms.Button();
            this.Button_8 = new System.Windows.Forms.Button();
            this.Button_9 = new System.Windows.Forms.Button();
            this.Button_4 = new System.Windows.Forms.Button();
            this.Button_5 = new System.Windows.Forms.Button();
            this.Button_6 = new System.Windows.Forms.Button();
            this.Button_3 = new System.Windows.Forms.Button();
            this.Button_2 = new System.Windows.Forms.Button();
            this.Button_1 = new System.Windows.Forms.Button();
            this.Button_Piriodo = new System.Windows.Forms.Button();
            this.Button_00 = new System.Windows.Forms.Button();
            this.Button_0 = new System.Windows.Forms.Button();
            this.Button_Maisasu = new System.Windows.Forms.Button();
            this.Button_Kakeru = new System.Windows.Forms.Button();
            this.Button_Pulus = new System.Windows.Forms.Button();
            this.Button_Equal = new System.Windows.Forms.Button();
            this.Button_C = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_shiki = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label_Kekka = new System.Windows.Forms.Label();
            this.textBox_Memory = new System.Windows.Forms.TextBox();
            this.button_Dev = new System.Windows.Forms.Button();
            this.Button_Memory = new System.Windows.Forms.Button();
            this.button_ReadMemory = new System.Windows.Forms.Button();
            this.button_ClearMemory = new System.Windows.Forms.Button();
            this.Button_Pasento = new System.Windows.Forms.Button();
            this.button_MemoryMainus = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_CE = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_7
            // 
            this.Button_7.BackgroundImage = global::Dentaku.Properties.Resources._7;
            this.Button_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_7.ForeColor = System.Drawing.Color.Transparent;
            this.Button_7.Location = new System.Drawing.Point(6, 100);
            this.Button_7.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_7.Name = "Button_7";
            this.Button_7.Size = new System.Drawing.Size(46, 43);
            this.Button_7.TabIndex = 0;
            this.Button_7.TabStop = false;
            this.Button_7.Tag = "7";
            this.Button_7.UseVisualStyleBackColor = true;
            this.Button_7.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_8
            // 
            this.Button_8.BackgroundImage = global::Dentaku.Properties.Resources._8;
            this.Button_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_8.Location = new System.Drawing.Point(47, 100);
            this.Button_8.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_8.Name = "Button_8";
            this.Button_8.Size = new System.Drawing.Size(46, 43);
            this.Button_8.TabIndex = 1;
            this.Button_8.TabStop = false;
            this.Button_8.Tag = "8";
            this.Button_8.UseVisualStyleBackColor = true;
            this.Button_8.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_9
            // 
            this.Button_9.BackgroundImage = global::Dentaku.Properties.Resources._9;
            this.Button_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_9.Location = new System.Drawing.Point(90, 100);
            this.Button_9.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_9.Name = "Button_9";
            this.Button_9.Size = new System.Drawing.Size(46, 43);
            this.Button_9.TabIndex = 2;
            this.Button_9.TabStop = false;
            this.Button_9.Tag = "9";
            this.Button_9.UseVisualStyleBackColor = true;
            this.Button_9.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_4
            // 
            this.Button_4.BackgroundImage = global::Dentaku.Properties.Resources._4;
            this.Button_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_4.Location = new System.Drawing.Point(6, 141);
            this.Button_4.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_4.Name = "Button_4";
            this.Button_4.Size = new System.Drawing.Size(46, 43);
            this.Button_4.TabIndex = 3;
            this.Button_4.TabStop = false;
            this.Button_4.Tag = "4";
            this.Button_4.UseVisualStyleBackColor = true;
            this.Button_4.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_5
            // 
            this.Button_5.BackgroundImage = global::Dentaku.Properties.Resources._5;
            this.Button_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_5.Location = new System.Drawing.Point(47, 141);
            this.Button_5.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_5.Name = "Button_5";
            this.Button_5.Size = new System.Drawing.Size(46, 43);
            this.Button_5.TabIndex = 4;
            this.Button_5.TabStop = false;
            this.Button_5.Tag = "5";
            this.Button_5.UseVisualStyleBackColor = true;
            this.Button_5.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_6
            // 
            this.Button_6.BackgroundImage = global::Dentaku.Properties.Resources._6;
            this.Button_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_6.Location = new System.Drawing.Point(90, 141);
            this.Button_6.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_6.Name = "Button_6";
            this.Button_6.Size = new System.Drawing.Size(46, 43);
            this.Button_6.TabIndex = 5;
            this.Button_6.TabStop = false;
            this.Button_6.Tag = "6";
            this.Button_6.UseVisualStyleBackColor = true;
            this.Button_6.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_3
            // 
            this.Button_3.BackgroundImage = global::Dentaku.Properties.Resources._3;
            this.Button_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_3.Location = new System.Drawing.Point(90, 183);
            this.Button_3.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_3.Name = "Button_3";
            this.Button_3.Size = new System.Drawing.Size(46, 43);
            this.Button_3.TabIndex = 8;
            this.Button_3.TabStop = false;
            this.Button_3.Tag = "3";
            this.Button_3.UseVisualStyleBackColor = true;
            this.Button_3.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_2
            // 
            this.Button_2.BackgroundImage = global::Dentaku.Properties.Resources._2;
            this.Button_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_2.Location = new System.Drawing.Point(47, 183);
            this.Button_2.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_2.Name = "Button_2";
            this.Button_2.Size = new System.Drawing.Size(46, 43);
            this.Button_2.TabIndex = 7;
            this.Button_2.TabStop = false;
            this.Button_2.Tag = "2";
            this.Button_2.UseVisualStyleBackColor = true;
            this.Button_2.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_1
            // 
            this.Button_1.BackgroundImage = global::Dentaku.Properties.Resources._1;
            this.Button_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_1.Location = new System.Drawing.Point(6, 183);
            this.Button_1.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_1.Name = "Button_1";
            this.Button_1.Size = new System.Drawing.Size(46, 43);
            this.Button_1.TabIndex = 6;
            this.Button_1.TabStop = false;
            this.Button_1.Tag = "1";
            this.Button_1.UseVisualStyleBackColor = true;
            this.Button_1.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_Piriodo
            // 
            this.Button_Piriodo.BackgroundImage = global::Dentaku.Properties.Resources.piriod;
            this.Button_Piriodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Piriodo.Location = new System.Drawing.Point(90, 225);
            this.Button_Piriodo.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Piriodo.Name = "Button_Piriodo";
            this.Button_Piriodo.Size = new System.Drawing.Size(46, 43);
            this.Button_Piriodo.TabIndex = 11;
            this.Button_Piriodo.TabStop = false;
            this.Button_Piriodo.Tag = ".";
            this.Button_Piriodo.UseVisualStyleBackColor = true;
            this.Button_Piriodo.Click += new System.EventHandler(this.Button_Piriodo_Click);
            // 
            // Button_00
            // 
            this.Button_00.BackgroundImage = global::Dentaku.Properties.Resources._00;
            this.Button_00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_00.Location = new System.Drawing.Point(47, 225);
            this.Button_00.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_00.Name = "Button_00";
            this.Button_00.Size = new System.Drawing.Size(46, 43);
            this.Button_00.TabIndex = 10;
            this.Button_00.TabStop = false;
            this.Button_00.Tag = "00";
            this.Button_00.UseVisualStyleBackColor = true;
            this.Button_00.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_0
            // 
            this.Button_0.BackgroundImage = global::Dentaku.Properties.Resources._0;
            this.Button_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_0.Location = new System.Drawing.Point(6, 225);
            this.Button_0.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_0.Name = "Button_0";
            this.Button_0.Size = new System.Drawing.Size(46, 43);
            this.Button_0.TabIndex = 9;
            this.Button_0.TabStop = false;
            this.Button_0.Tag = "0";
            this.Button_0.UseVisualStyleBackColor = true;
            this.Button_0.Click += new System.EventHandler(this.number_Click);
            // 
            // Button_Maisasu
            // 
            this.Button_Maisasu.BackgroundImage = global::Dentaku.Properties.Resources.mainasu;
            this.Button_Maisasu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Maisasu.Location = new System.Drawing.Point(174, 141);
            this.Button_Maisasu.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Maisasu.Name = "Button_Maisasu";
            this.Button_Maisasu.Size = new System.Drawing.Size(46, 43);
            this.Button_Maisasu.TabIndex = 11;
            this.Button_Maisasu.TabStop = false;
            this.Button_Maisasu.Tag = "-";
            this.Button_Maisasu.UseVisualStyleBackColor = true;
            this.Button_Maisasu.Click += new System.EventHandler(this.Button_Maisasu_Click);
            // 
            // Button_Kakeru
            // 
            this.Button_Kakeru.BackgroundImage = global::Dentaku.Properties.Resources.kakeru;
            this.Button_Kakeru.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Kakeru.Location = new System.Drawing.Point(132, 141);
            this.Button_Kakeru.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Kakeru.Name = "Button_Kakeru";
            this.Button_Kakeru.Size = new System.Drawing.Size(46, 43);
            this.Button_Kakeru.TabIndex = 10;
            this.Button_Kakeru.TabStop = false;
            this.Button_Kakeru.Tag = "*";
            this.Button_Kakeru.UseVisualStyleBackColor = true;
            this.Button_Kakeru.Click += new System.EventHandler(this.Button_Kakeru_Click);
            // 
            // Button_Pulus
            // 
            this.Button_Pulus.BackgroundImage = global::Dentaku.Properties.Resources.pulus2;
            this.Button_Pulus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Pulus.Location = new System.Drawing.Point(132, 180);
            this.Button_Pulus.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Pulus.Name = "Button_Pulus";
            this.Button_Pulus.Size = new System.Drawing.Size(46, 88);
            this.Button_Pulus.TabIndex = 12;
            this.Button_Pulus.TabStop = false;
            this.Button_Pulus.Tag = "+";
            this.Button_Pulus.UseVisualStyleBackColor = true;
            this.Button_Pulus.Click += new System.EventHandler(this.Button_Pulus_Click);
            // 
            // Button_Equal
            // 
            this.Button_Equal.BackgroundImage = global::Dentaku.Properties.Resources.equal;
            this.Button_Equal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Equal.Location = new System.Drawing.Point(174, 225);
            this.Button_Equal.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Equal.Name = "Button_Equal";
            this.Button_Equal.Size = new System.Drawing.Size(46, 43);
            this.Button_Equal.TabIndex = 5;
            this.Button_Equal.Tag = "=";
            this.toolTip1.SetToolTip(this.Button_Equal, "Enterでも入力が可能");
            this.Button_Equal.UseVisualStyleBackColor = true;
            this.Button_Equal.Click += new System.EventHandler(this.Button_Equal_Click);
            // 
            // Button_C
            // 
            this.Button_C.BackgroundImage = global::Dentaku.Properties.Resources.C;
            this.Button_C.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_C.Location = new System.Drawing.Point(174, 100);
            this.Button_C.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_C.Name = "Button_C";
            this.Button_C.Size = new System.Drawing.Size(46, 43);
            this.Button_C.TabIndex = 1;
            this.Button_C.TabStop = false;
            this.Button_C.Tag = "C";
            this.toolTip1.SetToolTip(this.Button_C, "ENDキーでも入力が可能");
            this.Button_C.UseVisualStyleBackColor = true;
            this.Button_C.Click += new System.EventHandler(this.Button_C_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightCyan;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_shiki);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Label_Kekka);
            this.panel1.Location = new System.Drawing.Point(5, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 47);
            this.panel1.TabIndex = 27;
            // 
            // textBox_shiki
            // 
            this.textBox_shiki.AcceptsReturn = true;
            this.textBox_shiki.BackColor = System.Drawing.Color.LightCyan;
            this.textBox_shiki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_shiki.Location = new System.Drawing.Point(3, 26);
            this.textBox_shiki.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.textBox_shiki.Name = "textBox_shiki";
            this.textBox_shiki.Size = new System.Drawing.Size(201, 16);
            this.textBox_shiki.TabIndex = 30;
            this.textBox_shiki.TabStop = false;
            this.textBox_shiki.Text = "123456789";
            this.textBox_shiki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBox_shiki, "マウスでクリックすると編集が可能");
            this.textBox_shiki.Enter += new System.EventHandler(this.textBox_shiki_Enter);
            this.textBox_shiki.Leave += new System.EventHandler(this.textBox_shiki_Leave);
            this.textBox_shiki.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_shiki_PreviewKeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.pictureBox1.Location = new System.Drawing.Point(1, 26);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(238, 1);
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // Label_Kekka
            // 
            this.Label_Kekka.BackColor = System.Drawing.Color.Transparent;
            this.Label_Kekka.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label_Kekka.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_Kekka.Location = new System.Drawing.Point(4, 1);
            this.Label_Kekka.Name = "Label_Kekka";
            this.Label_Kekka.Size = new System.Drawing.Size(200, 22);
            this.Label_Kekka.TabIndex = 28;
            this.Label_Kekka.Text = "0";
            this.Label_Kekka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Memory
            // 
            this.textBox_Memory.AcceptsReturn = true;
            this.textBox_Memory.BackColor = System.Drawing.Color.LightCyan;
            this.textBox_Memory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Memory.Location = new System.Drawing.Point(149, 2);
            this.textBox_Memory.Margin = new System.Windows.Forms.Padding(3,1,3,1);
            this.textBox_Memory.Name = "textBox_Memory";
            this.textBox_Memory.Size = new System.Drawing.Size(64, 16);
            this.textBox_Memory.TabIndex = 31;
            this.textBox_Memory.TabStop = false;
            this.textBox_Memory.Text = "123456789";
            this.textBox_Memory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBox_Memory, "メモリの値");
            // 
            // button_Dev
            // 
            this.button_Dev.BackgroundImage = global::Dentaku.Properties.Resources.waru;
            this.button_Dev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Dev.Location = new System.Drawing.Point(174, 183);
            this.button_Dev.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.button_Dev.Name = "button_Dev";
            this.button_Dev.Size = new System.Drawing.Size(46, 43);
            this.button_Dev.TabIndex = 28;
            this.button_Dev.TabStop = false;
            this.button_Dev.Tag = "/";
            this.button_Dev.UseVisualStyleBackColor = true;
            this.button_Dev.Click += new System.EventHandler(this.button_Dev_Click);
            // 
            // Button_Memory
            // 
            this.Button_Memory.BackgroundImage = global::Dentaku.Properties.Resources.MP;
            this.Button_Memory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Memory.Location = new System.Drawing.Point(6, 63);
            this.Button_Memory.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Memory.Name = "Button_Memory";
            this.Button_Memory.Size = new System.Drawing.Size(46, 43);
            this.Button_Memory.TabIndex = 4;
            this.Button_Memory.TabStop = false;
            this.Button_Memory.Tag = "MP";
            this.toolTip1.SetToolTip(this.Button_Memory, "、絵、織へ加算");
            this.Button_Memory.UseVisualStyleBackColor = true;
            this.Button_Memory.Click += new System.EventHandler(this.Button_Memory_Click);
            // 
            // button_ReadMemory
            // 
            this.button_ReadMemory.BackgroundImage = global::Dentaku.Properties.Resources.rm;
            this.button_ReadMemory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_ReadMemory.Location = new System.Drawing.Point(90, 63);
            this.button_ReadMemory.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.button_ReadMemory.Name = "button_ReadMemory";
            this.button_ReadMemory.Size = new System.Drawing.Size(46, 43);
            this.button_ReadMemory.TabIndex = 29;
            this.button_ReadMemory.TabStop = false;
            this.button_ReadMemory.Tag = "RM";
            this.toolTip1.SetToolTip(this.button_ReadMemory, "メモリから読み込み代入");
            this.button_ReadMemory.UseVisualStyleBackColor = true;
            this.button_ReadMemory.Click += new System.EventHandler(this.button_ReadMemory_Click);
            // 
            // button_ClearMemory
            // 
            this.button_ClearMemory.BackgroundImage = global::Dentaku.Properties.Resources.cm;
            this.button_ClearMemory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_ClearMemory.Location = new System.Drawing.Point(132, 63);
            this.button_ClearMemory.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.button_ClearMemory.Name = "button_ClearMemory";
            this.button_ClearMemory.Size = new System.Drawing.Size(46, 43);
            this.button_ClearMemory.TabIndex = 30;
            this.button_ClearMemory.TabStop = false;
            this.button_ClearMemory.Tag = "CM";
            this.toolTip1.SetToolTip(this.button_ClearMemory, "メモリのクリア");
            this.button_ClearMemory.UseVisualStyleBackColor = true;
            this.button_ClearMemory.Click += new System.EventHandler(this.button_ClearMemory_Click);
            // 
            // Button_Pasento
            // 
            this.Button_Pasento.BackgroundImage = global::Dentaku.Properties.Resources.Pasento;
            this.Button_Pasento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Pasento.Location = new System.Drawing.Point(132, 100);
            this.Button_Pasento.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.Button_Pasento.Name = "Button_Pasento";
            this.Button_Pasento.Size = new System.Drawing.Size(46, 43);
            this.Button_Pasento.TabIndex = 31;
            this.Button_Pasento.TabStop = false;
            this.Button_Pasento.Tag = "%";
            this.Button_Pasento.UseVisualStyleBackColor = true;
            this.Button_Pasento.Click += new System.EventHandler(this.Button_Pasento_Click);
            // 
            // button_MemoryMainus
            // 
            this.button_MemoryMainus.BackgroundImage = global::Dentaku.Properties.Resources.MMai1;
            this.button_MemoryMainus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_MemoryMainus.Location = new System.Drawing.Point(47, 63);
            this.button_MemoryMainus.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.button_MemoryMainus.Name = "button_MemoryMainus";
            this.button_MemoryMainus.Size = new System.Drawing.Size(46, 43);
            this.button_MemoryMainus.TabIndex = 32;
            this.button_MemoryMainus.TabStop = false;
            this.button_MemoryMainus.Tag = "MP";
            this.toolTip1.SetToolTip(this.button_MemoryMainus, "メモリから減算");
            this.button_MemoryMainus.UseVisualStyleBackColor = true;
            this.button_MemoryMainus.Click += new System.EventHandler(this.button_MemoryMainus_Click);
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.BackColor = System.Drawing.Color.LightCyan;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(127, 2);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(17, 16);
            this.textBox1.TabIndex = 33;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "M:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_CE
            // 
            this.button_CE.BackgroundImage = global::Dentaku.Properties.Resources.CE;
            this.button_CE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_CE.Location = new System.Drawing.Point(174, 63);
            this.button_CE.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.button_CE.Name = "button_CE";
            this.button_CE.Size = new System.Drawing.Size(46, 43);
            this.button_CE.TabIndex = 34;
            this.button_CE.TabStop = false;
            this.button_CE.Tag = "CE";
            this.toolTip1.SetToolTip(this.button_CE, "PageDownキーでも入力が可能");
            this.button_CE.UseVisualStyleBackColor = true;
            this.button_CE.Click += new System.EventHandler(this.button_CE_Click);
            // 
            // FormDentaku
            // 
            this.AcceptButton = this.Button_Equal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.ClientSize = new System.Drawing.Size(220, 271);
            this.Controls.Add(this.button_CE);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox_Memory);
            this.Controls.Add(this.button_MemoryMainus);
            this.Controls.Add(this.Button_Pasento);
            this.Controls.Add(this.button_ClearMemory);
            this.Controls.Add(this.button_ReadMemory);
            this.Controls.Add(this.button_Dev);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Button_C);
            this.Controls.Add(this.Button_Equal);
            this.Controls.Add(this.Button_Memory);
            this.Controls.Add(this.Button_Pulus);
            this.Controls.Add(this.Button_Maisasu);
            this.Controls.Add(this.Button_Kakeru);
            this.Controls.Add(this.Button_Piriodo);
            this.Controls.Add(this.Button_00);
            this.Controls.Add(this.Button_0);
            this.Controls.Add(this.Button_3);
            this.Controls.Add(this.Button_2);
            this.Controls.Add(this.Button_1);
            this.Controls.Add(this.Button_6);
            this.Controls.Add(this.Button_5);
            this.Controls.Add(this.Button_4);
            this.Controls.Add(this.Button_9);
            this.Controls.Add(this.Button_8);
            this.Controls.Add(this.Button_7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.MaximizeBox = false;
            this.Name = "FormDentaku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "簡易電卓";
            this.toolTip1.SetToolTip(this, "右クリックで設定が可能");
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDentaku_FormClosed);
            this.Load += new System.EventHandler(this.FormDentaku_Load);
            this.Shown += new System.EventHandler(this.FormDentaku_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDentaku_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
