namespace 確率君 {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.denntaku = new System.Windows.Forms.RadioButton();
            this.kaijyou = new System.Windows.Forms.RadioButton();
            this.p = new System.Windows.Forms.RadioButton();
            this.c = new System.Windows.Forms.RadioButton();
            this.Button1 = new System.Windows.Forms.Button();
            this.saisyonokazu = new System.Windows.Forms.Label();
            this.suuji1 = new System.Windows.Forms.TextBox();
            this.raberu2 = new System.Windows.Forms.Label();
            this.suuji2 = new System.Windows.Forms.TextBox();
            this.raberusuuji1 = new System.Windows.Forms.Label();
            this.raberuC = new System.Windows.Forms.Label();
            this.raberusuuji2 = new System.Windows.Forms.Label();
            this.Button2 = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.kotae = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.purasu = new System.Windows.Forms.Button();
            this.mainasu = new System.Windows.Forms.Button();
            this.kakeru = new System.Windows.Forms.Button();
            this.waru = new System.Windows.Forms.Button();
            this.wa = new System.Windows.Forms.Button();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.denntaku,
            this.kaijyou,
            this.p,
            this.c});
            this.GroupBox1.Location = new System.Drawing.Point(24, 16);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(320, 48);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "計算の種類";
            // 
            // denntaku
            // 
            this.denntaku.Location = new System.Drawing.Point(256, 20);
            this.denntaku.Name = "denntaku";
            this.denntaku.Size = new System.Drawing.Size(48, 16);
            this.denntaku.TabIndex = 3;
            this.denntaku.Text = "電卓";
            // 
            // kaijyou
            // 
            this.kaijyou.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F);
            this.kaijyou.Location = new System.Drawing.Point(176, 16);
            this.kaijyou.Name = "kaijyou";
            this.kaijyou.Size = new System.Drawing.Size(72, 24);
            this.kaijyou.TabIndex = 2;
            this.kaijyou.Text = "！の計算";
            // 
            // p
            // 
            this.p.Location = new System.Drawing.Point(88, 16);
            this.p.Name = "p";
            this.p.Size = new System.Drawing.Size(80, 24);
            this.p.TabIndex = 1;
            this.p.Text = "Pの計算";
            // 
            // c
            // 
            this.c.Checked = true;
            this.c.Location = new System.Drawing.Point(8, 16);
            this.c.Name = "c";
            this.c.Size = new System.Drawing.Size(72, 24);
            this.c.TabIndex = 0;
            this.c.TabStop = true;
            this.c.Text = "Cの計算";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(368, 32);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(64, 24);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "ヘルプ";
            // 
            // saisyonokazu
            // 
            this.saisyonokazu.Location = new System.Drawing.Point(32, 83);
            this.saisyonokazu.Name = "saisyonokazu";
            this.saisyonokazu.Size = new System.Drawing.Size(64, 16);
            this.saisyonokazu.TabIndex = 2;
            this.saisyonokazu.Text = "最初の数";
            // 
            // suuji1
            // 
            this.suuji1.AccessibleDescription = "";
            this.suuji1.Location = new System.Drawing.Point(112, 80);
            this.suuji1.Name = "suuji1";
            this.suuji1.Size = new System.Drawing.Size(168, 19);
            this.suuji1.TabIndex = 3;
            this.suuji1.Text = "0";
            // 
            // raberu2
            // 
            this.raberu2.Location = new System.Drawing.Point(24, 124);
            this.raberu2.Name = "raberu2";
            this.raberu2.Size = new System.Drawing.Size(64, 16);
            this.raberu2.TabIndex = 4;
            this.raberu2.Text = "２番目の数";
            // 
            // suuji2
            // 
            this.suuji2.Location = new System.Drawing.Point(112, 120);
            this.suuji2.Name = "suuji2";
            this.suuji2.Size = new System.Drawing.Size(168, 19);
            this.suuji2.TabIndex = 5;
            this.suuji2.Text = "0";
            // 
            // raberusuuji1
            // 
            this.raberusuuji1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.raberusuuji1.Location = new System.Drawing.Point(120, 192);
            this.raberusuuji1.Name = "raberusuuji1";
            this.raberusuuji1.Size = new System.Drawing.Size(48, 16);
            this.raberusuuji1.TabIndex = 6;
            this.raberusuuji1.Text = "0";
            // 
            // raberuC
            // 
            this.raberuC.Font = new System.Drawing.Font("ＭＳ ゴシック", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.raberuC.Location = new System.Drawing.Point(176, 176);
            this.raberuC.Name = "raberuC";
            this.raberuC.Size = new System.Drawing.Size(40, 32);
            this.raberuC.TabIndex = 7;
            this.raberuC.Text = "C";
            // 
            // raberusuuji2
            // 
            this.raberusuuji2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.raberusuuji2.Location = new System.Drawing.Point(240, 192);
            this.raberusuuji2.Name = "raberusuuji2";
            this.raberusuuji2.Size = new System.Drawing.Size(64, 16);
            this.raberusuuji2.TabIndex = 8;
            this.raberusuuji2.Text = "0";
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Button2.Location = new System.Drawing.Point(112, 224);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(176, 48);
            this.Button2.TabIndex = 9;
            this.Button2.Text = "計算";
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new System.Drawing.Point(56, 192);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(24, 16);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "式";
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(32, 302);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(48, 24);
            this.Label1.TabIndex = 11;
            this.Label1.Text = "答え";
            // 
            // kotae
            // 
            this.kotae.Location = new System.Drawing.Point(112, 304);
            this.kotae.Name = "kotae";
            this.kotae.Size = new System.Drawing.Size(184, 19);
            this.kotae.TabIndex = 12;
            this.kotae.Text = "";
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label3.Location = new System.Drawing.Point(320, 304);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(56, 16);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "通り";
            // 
            // purasu
            // 
            this.purasu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.purasu.Location = new System.Drawing.Point(112, 336);
            this.purasu.Name = "purasu";
            this.purasu.Size = new System.Drawing.Size(40, 24);
            this.purasu.TabIndex = 14;
            this.purasu.Text = "+";
            // 
            // mainasu
            // 
            this.mainasu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mainasu.Location = new System.Drawing.Point(160, 336);
            this.mainasu.Name = "mainasu";
            this.mainasu.Size = new System.Drawing.Size(40, 24);
            this.mainasu.TabIndex = 15;
            this.mainasu.Text = "-";
            // 
            // kakeru
            // 
            this.kakeru.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kakeru.Location = new System.Drawing.Point(208, 336);
            this.kakeru.Name = "kakeru";
            this.kakeru.Size = new System.Drawing.Size(40, 24);
            this.kakeru.TabIndex = 16;
            this.kakeru.Text = "×";
            // 
            // waru
            // 
            this.waru.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.waru.Location = new System.Drawing.Point(256, 336);
            this.waru.Name = "waru";
            this.waru.Size = new System.Drawing.Size(40, 24);
            this.waru.TabIndex = 17;
            this.waru.Text = "÷";
            // 
            // wa
            // 
            this.wa.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wa.Location = new System.Drawing.Point(328, 336);
            this.wa.Name = "wa";
            this.wa.Size = new System.Drawing.Size(40, 24);
            this.wa.TabIndex = 18;
            this.wa.Text = "=";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(448, 374);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.wa,
            this.waru,
            this.kakeru,
            this.mainasu,
            this.purasu,
            this.Label3,
            this.kotae,
            this.Label1,
            this.Label2,
            this.Button2,
            this.raberusuuji2,
            this.raberuC,
            this.raberusuuji1,
            this.suuji2,
            this.raberu2,
            this.suuji1,
            this.saisyonokazu,
            this.Button1,
            this.GroupBox1});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "確率君 Ver2.0";
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
