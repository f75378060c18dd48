namespace frm1;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class Form1
{
    private Button Tlacitko;

    private IContainer components;

    private Button buttonInfo;

    private Button buttonPause;

    private GroupBox groupBox1;

    private Label labelBody;

    private Label labelBodyPopiska;

    private Label labelDistance;

    private Label labelDistancePopisek;

    private Label labelMimo;

    private Label labelMimoPopisek;

    private Label labelPresnost;

    private Label labelPresnostPopisek;

    private Label labelProgress;

    private Label labelRychlost;

    private Label labelRychlostPopisek;

    private Label labelUroven;

    private Label labelUrovenPopisek;

    private Label labelZasahy;

    private Label labelZasahyPopisek;

    private Label labelZbytecne;

    private Label labelZbytecnePopisek;

    private ProgressBar progress;

    protected Random rnd;

    private Timer timer1;

    private Timer timer2;

    private Timer timer3;

    /// <summary>
    /// The game timer and the drain timer both tick every 10 ms, so the drain after a run takes as
    /// many ticks as the run lasted.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.Tlacitko = new Button();
        this.progress = new ProgressBar();
        this.timer1 = new Timer(this.components);
        this.labelUrovenPopisek = new Label();
        this.labelBodyPopiska = new Label();
        this.labelBody = new Label();
        this.labelUroven = new Label();
        this.timer2 = new Timer(this.components);
        this.labelDistance = new Label();
        this.labelDistancePopisek = new Label();
        this.groupBox1 = new GroupBox();
        this.buttonPause = new Button();
        this.buttonInfo = new Button();
        this.labelMimo = new Label();
        this.labelProgress = new Label();
        this.labelZasahyPopisek = new Label();
        this.labelZbytecnePopisek = new Label();
        this.labelRychlostPopisek = new Label();
        this.labelZasahy = new Label();
        this.labelRychlost = new Label();
        this.labelZbytecne = new Label();
        this.labelPresnost = new Label();
        this.labelPresnostPopisek = new Label();
        this.labelMimoPopisek = new Label();
        this.timer3 = new Timer(this.components);
        this.groupBox1.SuspendLayout();
        base.SuspendLayout();
        this.Tlacitko.Cursor = Cursors.Cross;
        this.Tlacitko.Location = new Point(100, 50);
        this.Tlacitko.Name = "Tlacitko";
        this.Tlacitko.Size = new Size(49, 23);
        this.Tlacitko.TabIndex = 10;
        this.Tlacitko.Text = "Start";
        this.Tlacitko.UseVisualStyleBackColor = true;
        this.Tlacitko.Enter += this.Tlacitko_Enter;
        this.Tlacitko.Click += this.Tlacitko_Click;
        this.Tlacitko.MouseMove += this.Tlacitko_MouseMove;
        this.progress.BackColor = Color.Red;
        this.progress.Location = new Point(6, 39);
        this.progress.Name = "progress";
        this.progress.Size = new Size(230, 10);
        this.progress.TabIndex = 5;
        this.timer1.Interval = 10;
        this.timer1.Tick += this.timer1_Tick;
        this.labelUrovenPopisek.AutoSize = true;
        this.labelUrovenPopisek.Location = new Point(6, 56);
        this.labelUrovenPopisek.Name = "labelUrovenPopisek";
        this.labelUrovenPopisek.Size = new Size(42, 13);
        this.labelUrovenPopisek.TabIndex = 1;
        this.labelUrovenPopisek.Text = "Úroveň";
        this.labelBodyPopiska.AutoSize = true;
        this.labelBodyPopiska.Location = new Point(132, 56);
        this.labelBodyPopiska.Name = "labelBodyPopiska";
        this.labelBodyPopiska.Size = new Size(31, 13);
        this.labelBodyPopiska.TabIndex = 3;
        this.labelBodyPopiska.Text = "Body";
        this.labelBody.AutoSize = true;
        this.labelBody.Location = new Point(183, 56);
        this.labelBody.Name = "labelBody";
        this.labelBody.Size = new Size(13, 13);
        this.labelBody.TabIndex = 4;
        this.labelBody.Text = "0";
        this.labelUroven.AutoSize = true;
        this.labelUroven.Location = new Point(60, 56);
        this.labelUroven.Name = "labelUroven";
        this.labelUroven.Size = new Size(13, 13);
        this.labelUroven.TabIndex = 2;
        this.labelUroven.Text = "1";
        this.timer2.Interval = 10;
        this.timer2.Tick += this.timer2_Tick;
        this.labelDistance.AutoSize = true;
        this.labelDistance.Location = new Point(60, 82);
        this.labelDistance.Name = "labelDistance";
        this.labelDistance.Size = new Size(27, 13);
        this.labelDistance.TabIndex = 4;
        this.labelDistance.Text = "0 px";
        this.labelDistancePopisek.AutoSize = true;
        this.labelDistancePopisek.Location = new Point(6, 82);
        this.labelDistancePopisek.Name = "labelDistancePopisek";
        this.labelDistancePopisek.Size = new Size(32, 13);
        this.labelDistancePopisek.TabIndex = 4;
        this.labelDistancePopisek.Text = "Ujeto";
        this.groupBox1.BackColor = SystemColors.ControlLight;
        this.groupBox1.Controls.Add(this.buttonPause);
        this.groupBox1.Controls.Add(this.buttonInfo);
        this.groupBox1.Controls.Add(this.labelMimo);
        this.groupBox1.Controls.Add(this.labelUroven);
        this.groupBox1.Controls.Add(this.progress);
        this.groupBox1.Controls.Add(this.labelProgress);
        this.groupBox1.Controls.Add(this.labelZasahyPopisek);
        this.groupBox1.Controls.Add(this.labelZbytecnePopisek);
        this.groupBox1.Controls.Add(this.labelRychlostPopisek);
        this.groupBox1.Controls.Add(this.labelZasahy);
        this.groupBox1.Controls.Add(this.labelDistancePopisek);
        this.groupBox1.Controls.Add(this.labelRychlost);
        this.groupBox1.Controls.Add(this.labelZbytecne);
        this.groupBox1.Controls.Add(this.labelDistance);
        this.groupBox1.Controls.Add(this.labelPresnost);
        this.groupBox1.Controls.Add(this.labelBody);
        this.groupBox1.Controls.Add(this.labelPresnostPopisek);
        this.groupBox1.Controls.Add(this.labelBodyPopiska);
        this.groupBox1.Controls.Add(this.labelMimoPopisek);
        this.groupBox1.Controls.Add(this.labelUrovenPopisek);
        this.groupBox1.Location = new Point(6, 136);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(245, 115);
        this.groupBox1.TabIndex = 11;
        this.groupBox1.TabStop = false;
        this.buttonPause.Location = new Point(79, 12);
        this.buttonPause.Name = "buttonPause";
        this.buttonPause.Size = new Size(128, 23);
        this.buttonPause.TabIndex = 12;
        this.buttonPause.Text = "Pozastavit";
        this.buttonPause.UseVisualStyleBackColor = true;
        this.buttonPause.Click += this.buttonPause_Click;
        this.buttonInfo.Cursor = Cursors.Help;
        this.buttonInfo.Location = new Point(213, 12);
        this.buttonInfo.Name = "buttonInfo";
        this.buttonInfo.Size = new Size(23, 23);
        this.buttonInfo.TabIndex = 6;
        this.buttonInfo.Text = "?";
        this.buttonInfo.UseVisualStyleBackColor = true;
        this.buttonInfo.Click += this.buttonInfo_Click;
        this.labelMimo.AutoSize = true;
        this.labelMimo.Location = new Point(60, 69);
        this.labelMimo.Name = "labelMimo";
        this.labelMimo.Size = new Size(22, 13);
        this.labelMimo.TabIndex = 2;
        this.labelMimo.Text = "0 c";
        this.labelProgress.AutoSize = true;
        this.labelProgress.Location = new Point(6, 17);
        this.labelProgress.Name = "labelProgress";
        this.labelProgress.Size = new Size(67, 13);
        this.labelProgress.TabIndex = 4;
        this.labelProgress.Text = "Uplynulý čas";
        this.labelZasahyPopisek.AutoSize = true;
        this.labelZasahyPopisek.Location = new Point(132, 95);
        this.labelZasahyPopisek.Name = "labelZasahyPopisek";
        this.labelZasahyPopisek.Size = new Size(42, 13);
        this.labelZasahyPopisek.TabIndex = 4;
        this.labelZasahyPopisek.Text = "Zásahy";
        this.labelZbytecnePopisek.AutoSize = true;
        this.labelZbytecnePopisek.Location = new Point(132, 82);
        this.labelZbytecnePopisek.Name = "labelZbytecnePopisek";
        this.labelZbytecnePopisek.Size = new Size(37, 13);
        this.labelZbytecnePopisek.TabIndex = 4;
        this.labelZbytecnePopisek.Text = "Navíc";
        this.labelRychlostPopisek.AutoSize = true;
        this.labelRychlostPopisek.Location = new Point(6, 95);
        this.labelRychlostPopisek.Name = "labelRychlostPopisek";
        this.labelRychlostPopisek.Size = new Size(48, 13);
        this.labelRychlostPopisek.TabIndex = 4;
        this.labelRychlostPopisek.Text = "Rychlost";
        this.labelZasahy.AutoSize = true;
        this.labelZasahy.Location = new Point(183, 95);
        this.labelZasahy.Name = "labelZasahy";
        this.labelZasahy.Size = new Size(32, 13);
        this.labelZasahy.TabIndex = 4;
        this.labelZasahy.Text = "0 c/s";
        this.labelRychlost.AutoSize = true;
        this.labelRychlost.Location = new Point(60, 95);
        this.labelRychlost.Name = "labelRychlost";
        this.labelRychlost.Size = new Size(37, 13);
        this.labelRychlost.TabIndex = 4;
        this.labelRychlost.Text = "0 px/s";
        this.labelZbytecne.AutoSize = true;
        this.labelZbytecne.Location = new Point(183, 82);
        this.labelZbytecne.Name = "labelZbytecne";
        this.labelZbytecne.Size = new Size(27, 13);
        this.labelZbytecne.TabIndex = 4;
        this.labelZbytecne.Text = "0 px";
        this.labelPresnost.AutoSize = true;
        this.labelPresnost.Location = new Point(183, 69);
        this.labelPresnost.Name = "labelPresnost";
        this.labelPresnost.Size = new Size(24, 13);
        this.labelPresnost.TabIndex = 4;
        this.labelPresnost.Text = "0 %";
        this.labelPresnostPopisek.AutoSize = true;
        this.labelPresnostPopisek.Location = new Point(132, 69);
        this.labelPresnostPopisek.Name = "labelPresnostPopisek";
        this.labelPresnostPopisek.Size = new Size(48, 13);
        this.labelPresnostPopisek.TabIndex = 3;
        this.labelPresnostPopisek.Text = "Presnost";
        this.labelMimoPopisek.AutoSize = true;
        this.labelMimoPopisek.Location = new Point(6, 69);
        this.labelMimoPopisek.Name = "labelMimoPopisek";
        this.labelMimoPopisek.Size = new Size(32, 13);
        this.labelMimoPopisek.TabIndex = 1;
        this.labelMimoPopisek.Text = "Mimo";
        this.timer3.Interval = 1000;
        this.timer3.Tick += this.timer3_Tick;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.BackColor = SystemColors.ControlLight;
        this.ClientSize = new Size(256, 257);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.Tlacitko);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Name = "Form1";
        this.Text = "Click game";
        base.Click += this.Form1_Click;
        base.MouseLeave += this.Form1_MouseLeave;
        base.MouseMove += this.Form1_MouseMove;
        base.Load += this.Form1_Load;
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        base.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
