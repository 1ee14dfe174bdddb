using System.Drawing;
using System.Windows.Forms;

namespace ObneLin
{
    public partial class FrmCadastroWizard : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadastroWizard));
            this.panHeader = new System.Windows.Forms.Panel();
            this.lblHeaderTitle2 = new System.Windows.Forms.Label();
            this.lblLogoTop = new System.Windows.Forms.Label();
            this.lblHeaderTitle = new System.Windows.Forms.Label();
            this.lblHeaderPipe = new System.Windows.Forms.Label();
            this.lblHeaderSubtitle = new System.Windows.Forms.Label();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panLeft = new System.Windows.Forms.Panel();
            this.lblImgLeftWin = new System.Windows.Forms.Label();
            this.lblBrandName = new System.Windows.Forms.Label();
            this.lblTagline = new System.Windows.Forms.Label();
            this.lblFeatureIcon1 = new System.Windows.Forms.Label();
            this.lblFeature1 = new System.Windows.Forms.Label();
            this.lblFeatureIcon2 = new System.Windows.Forms.Label();
            this.lblFeature2 = new System.Windows.Forms.Label();
            this.lblFeatureIcon3 = new System.Windows.Forms.Label();
            this.lblFeature3 = new System.Windows.Forms.Label();
            this.lblBrandBottom = new System.Windows.Forms.Label();
            this.lblBrandBottomSub = new System.Windows.Forms.Label();
            this.panContent = new System.Windows.Forms.Panel();
            this.tabControlPrincipal = new System.Windows.Forms.TabControl();
            this.tabCorporacao = new System.Windows.Forms.TabPage();
            this.panCredenciaisInfo = new System.Windows.Forms.Panel();
            this.lblInfoIcon1 = new System.Windows.Forms.Label();
            this.lblInfoText1 = new System.Windows.Forms.Label();
            this.lnkMostrarToken = new System.Windows.Forms.LinkLabel();
            this.panCredenciaisCorp = new System.Windows.Forms.Panel();
            this.lblEmailCorpTitle = new System.Windows.Forms.Label();
            this.panCredenciaisBottom = new System.Windows.Forms.Panel();
            this.btnValidar = new System.Windows.Forms.Button();
            this.panStatusBox = new System.Windows.Forms.Panel();
            this.lblStatusIcon = new System.Windows.Forms.Label();
            this.lblStatusTitle = new System.Windows.Forms.Label();
            this.lblStatusText = new System.Windows.Forms.Label();
            this.lblEmailCorpIcon = new System.Windows.Forms.Label();
            this.txtEmailCorporacao = new System.Windows.Forms.TextBox();
            this.lblSenhaCorpTitle = new System.Windows.Forms.Label();
            this.lblSenhaCorpIcon = new System.Windows.Forms.Label();
            this.txtSenhaCorporacao = new System.Windows.Forms.TextBox();
            this.lblCorpDesc = new System.Windows.Forms.Label();
            this.lblCorpHeading = new System.Windows.Forms.Label();
            this.lnkMostrarCredenciais = new System.Windows.Forms.LinkLabel();
            this.panTokenBox = new System.Windows.Forms.Panel();
            this.lblTokenFieldTitle = new System.Windows.Forms.Label();
            this.lblTokenFieldIcon = new System.Windows.Forms.Label();
            this.txtTokenInstalacao = new System.Windows.Forms.TextBox();
            this.lblTokenFieldHint = new System.Windows.Forms.Label();
            this.panTokenBottom = new System.Windows.Forms.Panel();
            this.btnValidarToken = new System.Windows.Forms.Button();
            this.panStatusTokenBox = new System.Windows.Forms.Panel();
            this.lblStatusTokenIcon = new System.Windows.Forms.Label();
            this.lblStatusTokenTitle = new System.Windows.Forms.Label();
            this.lblStatusTokenText = new System.Windows.Forms.Label();
            this.tabUsuario = new System.Windows.Forms.TabPage();
            this.lblUsuarioDescriCorp = new System.Windows.Forms.Label();
            this.lblUsuarioEmailCorp = new System.Windows.Forms.Label();
            this.panInfoAlert2 = new System.Windows.Forms.Panel();
            this.lblInfoIcon2 = new System.Windows.Forms.Label();
            this.lblInfoText2 = new System.Windows.Forms.Label();
            this.panUsuarioBox = new System.Windows.Forms.Panel();
            this.lblSenhaUsuTitle = new System.Windows.Forms.Label();
            this.lblEmailUsuIcon = new System.Windows.Forms.Label();
            this.lblEmailUsuTitle = new System.Windows.Forms.Label();
            this.txtEmailUsuario = new System.Windows.Forms.TextBox();
            this.lblSenhaUsuIcon = new System.Windows.Forms.Label();
            this.txtSenhaUsuario = new System.Windows.Forms.TextBox();
            this.lblDescricaoIcon = new System.Windows.Forms.Label();
            this.lblDescricaoTitle = new System.Windows.Forms.Label();
            this.txtDescricaoDispositivo = new System.Windows.Forms.TextBox();
            this.lblUsuDesc = new System.Windows.Forms.Label();
            this.lblUsuHeading = new System.Windows.Forms.Label();
            this.tabPreviewToken = new System.Windows.Forms.TabPage();
            this.panPreviewInner = new System.Windows.Forms.Panel();
            this.lblTokenIconBig = new System.Windows.Forms.Label();
            this.lblTokenTitleBig = new System.Windows.Forms.Label();
            this.lblTokenSubtitle = new System.Windows.Forms.Label();
            this.panTokenDataBox = new System.Windows.Forms.Panel();
            this.lblTokenEmpresa = new System.Windows.Forms.Label();
            this.lblTokenUsuario = new System.Windows.Forms.Label();
            this.lblTokenDispositivo = new System.Windows.Forms.Label();
            this.panStepIndicator = new System.Windows.Forms.Panel();
            this.lblStep2Num = new System.Windows.Forms.Label();
            this.lblStep1Num = new System.Windows.Forms.Label();
            this.lblStep1Title = new System.Windows.Forms.Label();
            this.lblStep1Sub = new System.Windows.Forms.Label();
            this.panSeparator = new System.Windows.Forms.Panel();
            this.lblStep2Title = new System.Windows.Forms.Label();
            this.lblStep2Sub = new System.Windows.Forms.Label();
            this.panFooter = new System.Windows.Forms.Panel();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnProximo = new System.Windows.Forms.Button();
            this.panPrincipal = new System.Windows.Forms.Panel();
            this.panHeader.SuspendLayout();
            this.panLeft.SuspendLayout();
            this.panContent.SuspendLayout();
            this.tabControlPrincipal.SuspendLayout();
            this.tabCorporacao.SuspendLayout();
            this.panCredenciaisInfo.SuspendLayout();
            this.panCredenciaisCorp.SuspendLayout();
            this.panCredenciaisBottom.SuspendLayout();
            this.panStatusBox.SuspendLayout();
            this.panTokenBox.SuspendLayout();
            this.panTokenBottom.SuspendLayout();
            this.panStatusTokenBox.SuspendLayout();
            this.tabUsuario.SuspendLayout();
            this.panInfoAlert2.SuspendLayout();
            this.panUsuarioBox.SuspendLayout();
            this.tabPreviewToken.SuspendLayout();
            this.panPreviewInner.SuspendLayout();
            this.panTokenDataBox.SuspendLayout();
            this.panStepIndicator.SuspendLayout();
            this.panFooter.SuspendLayout();
            this.panPrincipal.SuspendLayout();
            this.SuspendLayout();

            // panHeader
            this.panHeader.BackColor = System.Drawing.Color.FromArgb(239, 247, 253);
            this.panHeader.Controls.Add(this.lblHeaderTitle2);
            this.panHeader.Controls.Add(this.lblLogoTop);
            this.panHeader.Controls.Add(this.lblHeaderTitle);
            this.panHeader.Controls.Add(this.lblHeaderPipe);
            this.panHeader.Controls.Add(this.lblHeaderSubtitle);
            this.panHeader.Controls.Add(this.btnMinimize);
            this.panHeader.Controls.Add(this.btnClose);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(2, 2);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(880, 48);
            this.panHeader.TabIndex = 0;
            this.panHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panHeader_MouseDown);

            // lblHeaderTitle2 (Space)
            this.lblHeaderTitle2.AutoSize = true;
            this.lblHeaderTitle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderTitle2.ForeColor = System.Drawing.Color.FromArgb(10, 83, 233);
            this.lblHeaderTitle2.Location = new System.Drawing.Point(121, 12);
            this.lblHeaderTitle2.Name = "lblHeaderTitle2";
            this.lblHeaderTitle2.Size = new System.Drawing.Size(64, 25);
            this.lblHeaderTitle2.TabIndex = 6;
            this.lblHeaderTitle2.Text = "Space";

            // lblLogoTop
            this.lblLogoTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblLogoTop.ForeColor = System.Drawing.Color.White;
            this.lblLogoTop.Image = global::ObneLin.Properties.Resources.logoOne;
            this.lblLogoTop.Location = new System.Drawing.Point(5, 3);
            this.lblLogoTop.Name = "lblLogoTop";
            this.lblLogoTop.Size = new System.Drawing.Size(48, 42);
            this.lblLogoTop.TabIndex = 0;
            this.lblLogoTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblHeaderTitle (MiviTro)
            this.lblHeaderTitle.AutoSize = true;
            this.lblHeaderTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderTitle.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblHeaderTitle.Location = new System.Drawing.Point(52, 12);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(76, 25);
            this.lblHeaderTitle.TabIndex = 1;
            this.lblHeaderTitle.Text = "MiviTro";

            // lblHeaderPipe
            this.lblHeaderPipe.AutoSize = true;
            this.lblHeaderPipe.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblHeaderPipe.ForeColor = System.Drawing.Color.Silver;
            this.lblHeaderPipe.Location = new System.Drawing.Point(189, 14);
            this.lblHeaderPipe.Name = "lblHeaderPipe";
            this.lblHeaderPipe.Size = new System.Drawing.Size(13, 20);
            this.lblHeaderPipe.TabIndex = 2;
            this.lblHeaderPipe.Text = "|";

            // lblHeaderSubtitle
            this.lblHeaderSubtitle.AutoSize = true;
            this.lblHeaderSubtitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSubtitle.ForeColor = System.Drawing.Color.FromArgb(36, 73, 125);
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(209, 14);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(175, 21);
            this.lblHeaderSubtitle.TabIndex = 3;
            this.lblHeaderSubtitle.Text = "Cadastro do Dispositivo";

            // btnMinimize
            this.btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 231, 235);
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnMinimize.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnMinimize.Location = new System.Drawing.Point(800, 9);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(30, 30);
            this.btnMinimize.TabIndex = 4;
            this.btnMinimize.Text = "—";
            this.btnMinimize.UseVisualStyleBackColor = true;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);

            // btnClose
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnClose.Location = new System.Drawing.Point(838, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "✕";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // panLeft
            this.panLeft.BackColor = System.Drawing.Color.FromArgb(225, 240, 253);
            this.panLeft.Controls.Add(this.lblImgLeftWin);
            this.panLeft.Controls.Add(this.lblBrandName);
            this.panLeft.Controls.Add(this.lblTagline);
            this.panLeft.Controls.Add(this.lblFeatureIcon1);
            this.panLeft.Controls.Add(this.lblFeature1);
            this.panLeft.Controls.Add(this.lblFeatureIcon2);
            this.panLeft.Controls.Add(this.lblFeature2);
            this.panLeft.Controls.Add(this.lblFeatureIcon3);
            this.panLeft.Controls.Add(this.lblFeature3);
            this.panLeft.Controls.Add(this.lblBrandBottom);
            this.panLeft.Controls.Add(this.lblBrandBottomSub);
            this.panLeft.Location = new System.Drawing.Point(2, 50);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(230, 548);
            this.panLeft.TabIndex = 1;

            // lblImgLeftWin (cloud)
            this.lblImgLeftWin.BackColor = System.Drawing.Color.Transparent;
            this.lblImgLeftWin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblImgLeftWin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImgLeftWin.ForeColor = System.Drawing.Color.White;
            this.lblImgLeftWin.Image = global::ObneLin.Properties.Resources.Cloud_;
            this.lblImgLeftWin.Location = new System.Drawing.Point(26, 180);
            this.lblImgLeftWin.Name = "lblImgLeftWin";
            this.lblImgLeftWin.Size = new System.Drawing.Size(174, 156);
            this.lblImgLeftWin.TabIndex = 12;
            this.lblImgLeftWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblBrandName
            this.lblBrandName.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrandName.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblBrandName.Image = global::ObneLin.Properties.Resources.windows;
            this.lblBrandName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBrandName.Location = new System.Drawing.Point(3, 6);
            this.lblBrandName.Name = "lblBrandName";
            this.lblBrandName.Size = new System.Drawing.Size(221, 84);
            this.lblBrandName.TabIndex = 1;
            this.lblBrandName.Text = "  Seu Windows na Nuvem";
            this.lblBrandName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // lblTagline
            this.lblTagline.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTagline.ForeColor = System.Drawing.Color.FromArgb(36, 73, 125);
            this.lblTagline.Location = new System.Drawing.Point(18, 104);
            this.lblTagline.Name = "lblTagline";
            this.lblTagline.Size = new System.Drawing.Size(190, 40);
            this.lblTagline.TabIndex = 2;
            this.lblTagline.Text = "Conectando pessoas,\r\ndispositivos e soluções.";
            this.lblTagline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblFeatureIcon1
            this.lblFeatureIcon1.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblFeatureIcon1.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblFeatureIcon1.Image = global::ObneLin.Properties.Resources.remote_;
            this.lblFeatureIcon1.Location = new System.Drawing.Point(24, 373);
            this.lblFeatureIcon1.Name = "lblFeatureIcon1";
            this.lblFeatureIcon1.Size = new System.Drawing.Size(24, 22);
            this.lblFeatureIcon1.TabIndex = 4;

            // lblFeature1
            this.lblFeature1.AutoSize = true;
            this.lblFeature1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblFeature1.ForeColor = System.Drawing.Color.FromArgb(18, 37, 96);
            this.lblFeature1.Location = new System.Drawing.Point(52, 375);
            this.lblFeature1.Name = "lblFeature1";
            this.lblFeature1.Size = new System.Drawing.Size(129, 15);
            this.lblFeature1.TabIndex = 5;
            this.lblFeature1.Text = "Acesso Remoto Seguro";

            // lblFeatureIcon2
            this.lblFeatureIcon2.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblFeatureIcon2.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblFeatureIcon2.Image = global::ObneLin.Properties.Resources.supporte;
            this.lblFeatureIcon2.Location = new System.Drawing.Point(23, 406);
            this.lblFeatureIcon2.Name = "lblFeatureIcon2";
            this.lblFeatureIcon2.Size = new System.Drawing.Size(26, 22);
            this.lblFeatureIcon2.TabIndex = 6;

            // lblFeature2
            this.lblFeature2.AutoSize = true;
            this.lblFeature2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblFeature2.ForeColor = System.Drawing.Color.FromArgb(18, 37, 96);
            this.lblFeature2.Location = new System.Drawing.Point(52, 409);
            this.lblFeature2.Name = "lblFeature2";
            this.lblFeature2.Size = new System.Drawing.Size(91, 15);
            this.lblFeature2.TabIndex = 7;
            this.lblFeature2.Text = "Suporte Técnico";

            // lblFeatureIcon3
            this.lblFeatureIcon3.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblFeatureIcon3.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblFeatureIcon3.Image = global::ObneLin.Properties.Resources.configura;
            this.lblFeatureIcon3.Location = new System.Drawing.Point(24, 441);
            this.lblFeatureIcon3.Name = "lblFeatureIcon3";
            this.lblFeatureIcon3.Size = new System.Drawing.Size(24, 22);
            this.lblFeatureIcon3.TabIndex = 8;

            // lblFeature3
            this.lblFeature3.AutoSize = true;
            this.lblFeature3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblFeature3.ForeColor = System.Drawing.Color.FromArgb(18, 37, 96);
            this.lblFeature3.Location = new System.Drawing.Point(52, 443);
            this.lblFeature3.Name = "lblFeature3";
            this.lblFeature3.Size = new System.Drawing.Size(157, 15);
            this.lblFeature3.TabIndex = 9;
            this.lblFeature3.Text = "Gerenciamento Simplificado";

            // lblBrandBottom
            this.lblBrandBottom.AutoSize = true;
            this.lblBrandBottom.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblBrandBottom.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblBrandBottom.Location = new System.Drawing.Point(24, 483);
            this.lblBrandBottom.Name = "lblBrandBottom";
            this.lblBrandBottom.Size = new System.Drawing.Size(85, 17);
            this.lblBrandBottom.TabIndex = 10;
            this.lblBrandBottom.Text = "MiviTro Core";

            // lblBrandBottomSub
            this.lblBrandBottomSub.AutoSize = true;
            this.lblBrandBottomSub.Font = new System.Drawing.Font("Segoe UI", 7.5F);
            this.lblBrandBottomSub.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblBrandBottomSub.Location = new System.Drawing.Point(24, 503);
            this.lblBrandBottomSub.Name = "lblBrandBottomSub";
            this.lblBrandBottomSub.Size = new System.Drawing.Size(123, 12);
            this.lblBrandBottomSub.TabIndex = 11;
            this.lblBrandBottomSub.Text = "Tecnologia a favor de você";

            // panContent
            this.panContent.BackColor = System.Drawing.Color.White;
            this.panContent.Controls.Add(this.tabControlPrincipal);
            this.panContent.Controls.Add(this.panStepIndicator);
            this.panContent.Location = new System.Drawing.Point(232, 50);
            this.panContent.Name = "panContent";
            this.panContent.Size = new System.Drawing.Size(650, 488);
            this.panContent.TabIndex = 2;

            // tabControlPrincipal
            this.tabControlPrincipal.Controls.Add(this.tabCorporacao);
            this.tabControlPrincipal.Controls.Add(this.tabUsuario);
            this.tabControlPrincipal.Controls.Add(this.tabPreviewToken);
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.ItemSize = new System.Drawing.Size(100, 10);
            this.tabControlPrincipal.Location = new System.Drawing.Point(0, 76);
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.Padding = new System.Drawing.Point(0, 0);
            this.tabControlPrincipal.SelectedIndex = 0;
            this.tabControlPrincipal.Size = new System.Drawing.Size(650, 412);
            this.tabControlPrincipal.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlPrincipal.TabIndex = 1;

            // tabCorporacao
            this.tabCorporacao.BackColor = System.Drawing.Color.White;
            this.tabCorporacao.Controls.Add(this.panTokenBox);
            this.tabCorporacao.Controls.Add(this.panCredenciaisInfo);
            this.tabCorporacao.Controls.Add(this.lnkMostrarToken);
            this.tabCorporacao.Controls.Add(this.panCredenciaisCorp);
            this.tabCorporacao.Controls.Add(this.lblCorpDesc);
            this.tabCorporacao.Controls.Add(this.lblCorpHeading);
            this.tabCorporacao.Controls.Add(this.lnkMostrarCredenciais);
            this.tabCorporacao.Location = new System.Drawing.Point(4, 14);
            this.tabCorporacao.Name = "tabCorporacao";
            this.tabCorporacao.Size = new System.Drawing.Size(642, 394);
            this.tabCorporacao.TabIndex = 0;

            // panCredenciaisInfo
            this.panCredenciaisInfo.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.panCredenciaisInfo.Controls.Add(this.lblInfoIcon1);
            this.panCredenciaisInfo.Controls.Add(this.lblInfoText1);
            this.panCredenciaisInfo.Location = new System.Drawing.Point(18, 314);
            this.panCredenciaisInfo.Name = "panCredenciaisInfo";
            this.panCredenciaisInfo.Size = new System.Drawing.Size(600, 60);
            this.panCredenciaisInfo.TabIndex = 8;
            this.panCredenciaisInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panCredenciaisInfo_Paint);

            // lblInfoIcon1
            this.lblInfoIcon1.Font = new System.Drawing.Font("Segoe UI Emoji", 14F);
            this.lblInfoIcon1.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblInfoIcon1.Image = global::ObneLin.Properties.Resources.informa;
            this.lblInfoIcon1.Location = new System.Drawing.Point(14, 16);
            this.lblInfoIcon1.Name = "lblInfoIcon1";
            this.lblInfoIcon1.Size = new System.Drawing.Size(26, 26);
            this.lblInfoIcon1.TabIndex = 0;

            // lblInfoText1
            this.lblInfoText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblInfoText1.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.lblInfoText1.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblInfoText1.Location = new System.Drawing.Point(50, 12);
            this.lblInfoText1.Name = "lblInfoText1";
            this.lblInfoText1.Size = new System.Drawing.Size(540, 40);
            this.lblInfoText1.TabIndex = 1;
            this.lblInfoText1.Text = "Se você não souber o e-mail ou senha da sua corporação, entre em contato com o suporte técnico da sua empresa.";

            // lnkMostrarToken
            this.lnkMostrarToken.ActiveLinkColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lnkMostrarToken.AutoSize = true;
            this.lnkMostrarToken.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.lnkMostrarToken.LinkColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lnkMostrarToken.Location = new System.Drawing.Point(18, 288);
            this.lnkMostrarToken.Name = "lnkMostrarToken";
            this.lnkMostrarToken.Size = new System.Drawing.Size(243, 15);
            this.lnkMostrarToken.TabIndex = 4;
            this.lnkMostrarToken.TabStop = true;
            this.lnkMostrarToken.Text = "🔑  Já tenho um código de instalação (token)";
            this.lnkMostrarToken.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMostrarToken_LinkClicked);

            // panCredenciaisCorp
            this.panCredenciaisCorp.BackColor = System.Drawing.Color.White;
            this.panCredenciaisCorp.Controls.Add(this.lblEmailCorpTitle);
            this.panCredenciaisCorp.Controls.Add(this.panCredenciaisBottom);
            this.panCredenciaisCorp.Controls.Add(this.lblEmailCorpIcon);
            this.panCredenciaisCorp.Controls.Add(this.txtEmailCorporacao);
            this.panCredenciaisCorp.Controls.Add(this.lblSenhaCorpTitle);
            this.panCredenciaisCorp.Controls.Add(this.lblSenhaCorpIcon);
            this.panCredenciaisCorp.Controls.Add(this.txtSenhaCorporacao);
            this.panCredenciaisCorp.Location = new System.Drawing.Point(18, 110);
            this.panCredenciaisCorp.Name = "panCredenciaisCorp";
            this.panCredenciaisCorp.Size = new System.Drawing.Size(600, 159);
            this.panCredenciaisCorp.TabIndex = 2;
            this.panCredenciaisCorp.Paint += new System.Windows.Forms.PaintEventHandler(this.panCredenciaisCorp_Paint);

            // lblEmailCorpTitle
            this.lblEmailCorpTitle.AutoSize = true;
            this.lblEmailCorpTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblEmailCorpTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblEmailCorpTitle.Location = new System.Drawing.Point(44, 20);
            this.lblEmailCorpTitle.Name = "lblEmailCorpTitle";
            this.lblEmailCorpTitle.Size = new System.Drawing.Size(110, 15);
            this.lblEmailCorpTitle.TabIndex = 1;
            this.lblEmailCorpTitle.Text = "E-mail Corporativo";

            // panCredenciaisBottom
            this.panCredenciaisBottom.BackColor = System.Drawing.Color.White;
            this.panCredenciaisBottom.Controls.Add(this.btnValidar);
            this.panCredenciaisBottom.Controls.Add(this.panStatusBox);
            this.panCredenciaisBottom.Location = new System.Drawing.Point(18, 87);
            this.panCredenciaisBottom.Name = "panCredenciaisBottom";
            this.panCredenciaisBottom.Size = new System.Drawing.Size(577, 56);
            this.panCredenciaisBottom.TabIndex = 3;

            // btnValidar
            this.btnValidar.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnValidar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnValidar.FlatAppearance.BorderSize = 0;
            this.btnValidar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnValidar.ForeColor = System.Drawing.Color.White;
            this.btnValidar.Location = new System.Drawing.Point(0, 8);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(190, 42);
            this.btnValidar.TabIndex = 0;
            this.btnValidar.Text = "✔  Validar Acesso";
            this.btnValidar.UseVisualStyleBackColor = false;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            this.btnValidar.Paint += new System.Windows.Forms.PaintEventHandler(this.btnValidar_Paint);

            // panStatusBox
            this.panStatusBox.BackColor = System.Drawing.Color.FromArgb(239, 247, 254);
            this.panStatusBox.Controls.Add(this.lblStatusIcon);
            this.panStatusBox.Controls.Add(this.lblStatusTitle);
            this.panStatusBox.Controls.Add(this.lblStatusText);
            this.panStatusBox.Location = new System.Drawing.Point(204, 8);
            this.panStatusBox.Name = "panStatusBox";
            this.panStatusBox.Size = new System.Drawing.Size(362, 42);
            this.panStatusBox.TabIndex = 1;
            this.panStatusBox.Paint += new System.Windows.Forms.PaintEventHandler(this.panStatusBox_Paint);

            // lblStatusIcon
            this.lblStatusIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblStatusIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblStatusIcon.Image = global::ObneLin.Properties.Resources.check_;
            this.lblStatusIcon.Location = new System.Drawing.Point(10, 10);
            this.lblStatusIcon.Name = "lblStatusIcon";
            this.lblStatusIcon.Size = new System.Drawing.Size(24, 24);
            this.lblStatusIcon.TabIndex = 0;
            this.lblStatusIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblStatusTitle
            this.lblStatusTitle.AutoSize = true;
            this.lblStatusTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusTitle.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblStatusTitle.Location = new System.Drawing.Point(42, 6);
            this.lblStatusTitle.Name = "lblStatusTitle";
            this.lblStatusTitle.Size = new System.Drawing.Size(137, 15);
            this.lblStatusTitle.TabIndex = 1;
            this.lblStatusTitle.Text = "Aguardando validação...";

            // lblStatusText
            this.lblStatusText.AutoSize = true;
            this.lblStatusText.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblStatusText.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblStatusText.Location = new System.Drawing.Point(42, 23);
            this.lblStatusText.Name = "lblStatusText";
            this.lblStatusText.Size = new System.Drawing.Size(199, 13);
            this.lblStatusText.TabIndex = 2;
            this.lblStatusText.Text = "Informe os dados e clique em Validar.";

            // lblEmailCorpIcon
            this.lblEmailCorpIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblEmailCorpIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblEmailCorpIcon.Image = global::ObneLin.Properties.Resources.email;
            this.lblEmailCorpIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmailCorpIcon.Location = new System.Drawing.Point(16, 16);
            this.lblEmailCorpIcon.Name = "lblEmailCorpIcon";
            this.lblEmailCorpIcon.Size = new System.Drawing.Size(26, 22);
            this.lblEmailCorpIcon.TabIndex = 0;

            // txtEmailCorporacao
            this.txtEmailCorporacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailCorporacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEmailCorporacao.Location = new System.Drawing.Point(18, 42);
            this.txtEmailCorporacao.Name = "txtEmailCorporacao";
            this.txtEmailCorporacao.Size = new System.Drawing.Size(270, 25);
            this.txtEmailCorporacao.TabIndex = 2;

            // lblSenhaCorpTitle
            this.lblSenhaCorpTitle.AutoSize = true;
            this.lblSenhaCorpTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSenhaCorpTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblSenhaCorpTitle.Location = new System.Drawing.Point(334, 20);
            this.lblSenhaCorpTitle.Name = "lblSenhaCorpTitle";
            this.lblSenhaCorpTitle.Size = new System.Drawing.Size(109, 15);
            this.lblSenhaCorpTitle.TabIndex = 4;
            this.lblSenhaCorpTitle.Text = "Senha Corporativa";

            // lblSenhaCorpIcon
            this.lblSenhaCorpIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblSenhaCorpIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblSenhaCorpIcon.Image = global::ObneLin.Properties.Resources.padlook;
            this.lblSenhaCorpIcon.Location = new System.Drawing.Point(312, 14);
            this.lblSenhaCorpIcon.Name = "lblSenhaCorpIcon";
            this.lblSenhaCorpIcon.Size = new System.Drawing.Size(26, 23);
            this.lblSenhaCorpIcon.TabIndex = 3;
            this.lblSenhaCorpIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // txtSenhaCorporacao
            this.txtSenhaCorporacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenhaCorporacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenhaCorporacao.Location = new System.Drawing.Point(314, 42);
            this.txtSenhaCorporacao.Name = "txtSenhaCorporacao";
            this.txtSenhaCorporacao.Size = new System.Drawing.Size(270, 25);
            this.txtSenhaCorporacao.TabIndex = 5;
            this.txtSenhaCorporacao.UseSystemPasswordChar = true;

            // lblCorpDesc
            this.lblCorpDesc.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblCorpDesc.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCorpDesc.Location = new System.Drawing.Point(20, 54);
            this.lblCorpDesc.Name = "lblCorpDesc";
            this.lblCorpDesc.Size = new System.Drawing.Size(600, 42);
            this.lblCorpDesc.TabIndex = 1;
            this.lblCorpDesc.Text = "Para continuar, informe o e-mail e a senha da sua corporação.\r\nEm seguida, clique em Validar para confirmar o acesso.";

            // lblCorpHeading
            this.lblCorpHeading.AutoSize = true;
            this.lblCorpHeading.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblCorpHeading.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblCorpHeading.Location = new System.Drawing.Point(18, 16);
            this.lblCorpHeading.Name = "lblCorpHeading";
            this.lblCorpHeading.Size = new System.Drawing.Size(236, 30);
            this.lblCorpHeading.TabIndex = 0;
            this.lblCorpHeading.Text = "Dados da Corporação";

            // lnkMostrarCredenciais
            this.lnkMostrarCredenciais.ActiveLinkColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lnkMostrarCredenciais.AutoSize = true;
            this.lnkMostrarCredenciais.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.lnkMostrarCredenciais.LinkColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lnkMostrarCredenciais.Location = new System.Drawing.Point(283, 288);
            this.lnkMostrarCredenciais.Name = "lnkMostrarCredenciais";
            this.lnkMostrarCredenciais.Size = new System.Drawing.Size(268, 15);
            this.lnkMostrarCredenciais.TabIndex = 7;
            this.lnkMostrarCredenciais.TabStop = true;
            this.lnkMostrarCredenciais.Text = "📧  Prefiro informar e-mail e senha da corporação";
            this.lnkMostrarCredenciais.Visible = false;
            this.lnkMostrarCredenciais.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMostrarCredenciais_LinkClicked);

            // panTokenBox
            this.panTokenBox.BackColor = System.Drawing.Color.White;
            this.panTokenBox.Controls.Add(this.lblTokenFieldTitle);
            this.panTokenBox.Controls.Add(this.lblTokenFieldIcon);
            this.panTokenBox.Controls.Add(this.txtTokenInstalacao);
            this.panTokenBox.Controls.Add(this.lblTokenFieldHint);
            this.panTokenBox.Controls.Add(this.panTokenBottom);
            this.panTokenBox.Location = new System.Drawing.Point(18, 110);
            this.panTokenBox.Name = "panTokenBox";
            this.panTokenBox.Size = new System.Drawing.Size(619, 159);
            this.panTokenBox.TabIndex = 5;
            this.panTokenBox.Visible = false;
            this.panTokenBox.Paint += new System.Windows.Forms.PaintEventHandler(this.panTokenBox_Paint);

            // lblTokenFieldTitle
            this.lblTokenFieldTitle.AutoSize = true;
            this.lblTokenFieldTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblTokenFieldTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTokenFieldTitle.Location = new System.Drawing.Point(46, 18);
            this.lblTokenFieldTitle.Name = "lblTokenFieldTitle";
            this.lblTokenFieldTitle.Size = new System.Drawing.Size(120, 15);
            this.lblTokenFieldTitle.TabIndex = 1;
            this.lblTokenFieldTitle.Text = "Código de Instalação";

            // lblTokenFieldIcon
            this.lblTokenFieldIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblTokenFieldIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblTokenFieldIcon.Location = new System.Drawing.Point(16, 18);
            this.lblTokenFieldIcon.Name = "lblTokenFieldIcon";
            this.lblTokenFieldIcon.Size = new System.Drawing.Size(22, 18);
            this.lblTokenFieldIcon.TabIndex = 0;
            this.lblTokenFieldIcon.Text = "🔑";
            this.lblTokenFieldIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // txtTokenInstalacao
            this.txtTokenInstalacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTokenInstalacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtTokenInstalacao.Font = new System.Drawing.Font("Consolas", 10F);
            this.txtTokenInstalacao.Location = new System.Drawing.Point(18, 44);
            this.txtTokenInstalacao.Name = "txtTokenInstalacao";
            this.txtTokenInstalacao.Size = new System.Drawing.Size(566, 23);
            this.txtTokenInstalacao.TabIndex = 2;

            // lblTokenFieldHint
            this.lblTokenFieldHint.AutoSize = true;
            this.lblTokenFieldHint.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.lblTokenFieldHint.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTokenFieldHint.Location = new System.Drawing.Point(18, 72);
            this.lblTokenFieldHint.Name = "lblTokenFieldHint";
            this.lblTokenFieldHint.Size = new System.Drawing.Size(379, 13);
            this.lblTokenFieldHint.TabIndex = 3;
            this.lblTokenFieldHint.Text = "Cole aqui o código que você recebeu. Ex: fd00031348f89d1d7fb831a8ddec673c";

            // panTokenBottom
            this.panTokenBottom.BackColor = System.Drawing.Color.White;
            this.panTokenBottom.Controls.Add(this.btnValidarToken);
            this.panTokenBottom.Controls.Add(this.panStatusTokenBox);
            this.panTokenBottom.Location = new System.Drawing.Point(18, 98);
            this.panTokenBottom.Name = "panTokenBottom";
            this.panTokenBottom.Size = new System.Drawing.Size(565, 56);
            this.panTokenBottom.TabIndex = 6;
            this.panTokenBottom.Visible = false;

            // btnValidarToken
            this.btnValidarToken.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnValidarToken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnValidarToken.FlatAppearance.BorderSize = 0;
            this.btnValidarToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidarToken.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnValidarToken.ForeColor = System.Drawing.Color.White;
            this.btnValidarToken.Image = global::ObneLin.Properties.Resources.padlook;
            this.btnValidarToken.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidarToken.Location = new System.Drawing.Point(0, 8);
            this.btnValidarToken.Name = "btnValidarToken";
            this.btnValidarToken.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btnValidarToken.Size = new System.Drawing.Size(190, 42);
            this.btnValidarToken.TabIndex = 0;
            this.btnValidarToken.Text = "Validar Código";
            this.btnValidarToken.UseVisualStyleBackColor = false;
            this.btnValidarToken.Click += new System.EventHandler(this.btnValidarToken_Click);

            // panStatusTokenBox
            this.panStatusTokenBox.BackColor = System.Drawing.Color.FromArgb(240, 247, 255);
            this.panStatusTokenBox.Controls.Add(this.lblStatusTokenIcon);
            this.panStatusTokenBox.Controls.Add(this.lblStatusTokenTitle);
            this.panStatusTokenBox.Controls.Add(this.lblStatusTokenText);
            this.panStatusTokenBox.Location = new System.Drawing.Point(204, 8);
            this.panStatusTokenBox.Name = "panStatusTokenBox";
            this.panStatusTokenBox.Size = new System.Drawing.Size(396, 42);
            this.panStatusTokenBox.TabIndex = 1;

            // lblStatusTokenIcon
            this.lblStatusTokenIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblStatusTokenIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblStatusTokenIcon.Image = global::ObneLin.Properties.Resources.check_;
            this.lblStatusTokenIcon.Location = new System.Drawing.Point(10, 10);
            this.lblStatusTokenIcon.Name = "lblStatusTokenIcon";
            this.lblStatusTokenIcon.Size = new System.Drawing.Size(24, 24);
            this.lblStatusTokenIcon.TabIndex = 0;
            this.lblStatusTokenIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblStatusTokenTitle
            this.lblStatusTokenTitle.AutoSize = true;
            this.lblStatusTokenTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusTokenTitle.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblStatusTokenTitle.Location = new System.Drawing.Point(42, 6);
            this.lblStatusTokenTitle.Name = "lblStatusTokenTitle";
            this.lblStatusTokenTitle.Size = new System.Drawing.Size(133, 15);
            this.lblStatusTokenTitle.TabIndex = 1;
            this.lblStatusTokenTitle.Text = "Aguardando o código...";

            // lblStatusTokenText
            this.lblStatusTokenText.AutoSize = true;
            this.lblStatusTokenText.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblStatusTokenText.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblStatusTokenText.Location = new System.Drawing.Point(42, 23);
            this.lblStatusTokenText.Name = "lblStatusTokenText";
            this.lblStatusTokenText.Size = new System.Drawing.Size(222, 13);
            this.lblStatusTokenText.TabIndex = 2;
            this.lblStatusTokenText.Text = "Cole o código e clique em Validar Código.";

            // tabUsuario
            this.tabUsuario.BackColor = System.Drawing.Color.White;
            this.tabUsuario.Controls.Add(this.lblUsuarioDescriCorp);
            this.tabUsuario.Controls.Add(this.lblUsuarioEmailCorp);
            this.tabUsuario.Controls.Add(this.panInfoAlert2);
            this.tabUsuario.Controls.Add(this.panUsuarioBox);
            this.tabUsuario.Controls.Add(this.lblUsuDesc);
            this.tabUsuario.Controls.Add(this.lblUsuHeading);
            this.tabUsuario.Location = new System.Drawing.Point(4, 14);
            this.tabUsuario.Name = "tabUsuario";
            this.tabUsuario.Size = new System.Drawing.Size(642, 394);
            this.tabUsuario.TabIndex = 1;

            // lblUsuarioDescriCorp
            this.lblUsuarioDescriCorp.AutoSize = true;
            this.lblUsuarioDescriCorp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioDescriCorp.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblUsuarioDescriCorp.Location = new System.Drawing.Point(20, 102);
            this.lblUsuarioDescriCorp.Name = "lblUsuarioDescriCorp";
            this.lblUsuarioDescriCorp.Size = new System.Drawing.Size(141, 17);
            this.lblUsuarioDescriCorp.TabIndex = 5;
            this.lblUsuarioDescriCorp.Text = "Descrição Corporação";

            // lblUsuarioEmailCorp
            this.lblUsuarioEmailCorp.AutoSize = true;
            this.lblUsuarioEmailCorp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioEmailCorp.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblUsuarioEmailCorp.Location = new System.Drawing.Point(20, 122);
            this.lblUsuarioEmailCorp.Name = "lblUsuarioEmailCorp";
            this.lblUsuarioEmailCorp.Size = new System.Drawing.Size(101, 13);
            this.lblUsuarioEmailCorp.TabIndex = 4;
            this.lblUsuarioEmailCorp.Text = "E-mail Corporação";

            // panInfoAlert2
            this.panInfoAlert2.BackColor = System.Drawing.Color.FromArgb(240, 248, 254);
            this.panInfoAlert2.Controls.Add(this.lblInfoIcon2);
            this.panInfoAlert2.Controls.Add(this.lblInfoText2);
            this.panInfoAlert2.Location = new System.Drawing.Point(18, 309);
            this.panInfoAlert2.Name = "panInfoAlert2";
            this.panInfoAlert2.Size = new System.Drawing.Size(600, 60);
            this.panInfoAlert2.TabIndex = 3;
            this.panInfoAlert2.Paint += new System.Windows.Forms.PaintEventHandler(this.panInfoAlert2_Paint);

            // lblInfoIcon2
            this.lblInfoIcon2.Font = new System.Drawing.Font("Segoe UI Emoji", 14F);
            this.lblInfoIcon2.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblInfoIcon2.Image = global::ObneLin.Properties.Resources.informa;
            this.lblInfoIcon2.Location = new System.Drawing.Point(14, 16);
            this.lblInfoIcon2.Name = "lblInfoIcon2";
            this.lblInfoIcon2.Size = new System.Drawing.Size(26, 26);
            this.lblInfoIcon2.TabIndex = 0;

            // lblInfoText2
            this.lblInfoText2.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.lblInfoText2.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblInfoText2.Location = new System.Drawing.Point(50, 12);
            this.lblInfoText2.Name = "lblInfoText2";
            this.lblInfoText2.Size = new System.Drawing.Size(540, 40);
            this.lblInfoText2.TabIndex = 1;
            this.lblInfoText2.Text = "A descrição do dispositivo é o nome que aparecerá no painel web.\r\nUse algo que o identifique facilmente.";

            // panUsuarioBox
            this.panUsuarioBox.BackColor = System.Drawing.Color.White;
            this.panUsuarioBox.Controls.Add(this.lblSenhaUsuTitle);
            this.panUsuarioBox.Controls.Add(this.lblEmailUsuIcon);
            this.panUsuarioBox.Controls.Add(this.lblEmailUsuTitle);
            this.panUsuarioBox.Controls.Add(this.txtEmailUsuario);
            this.panUsuarioBox.Controls.Add(this.lblSenhaUsuIcon);
            this.panUsuarioBox.Controls.Add(this.txtSenhaUsuario);
            this.panUsuarioBox.Controls.Add(this.lblDescricaoIcon);
            this.panUsuarioBox.Controls.Add(this.lblDescricaoTitle);
            this.panUsuarioBox.Controls.Add(this.txtDescricaoDispositivo);
            this.panUsuarioBox.Location = new System.Drawing.Point(18, 139);
            this.panUsuarioBox.Name = "panUsuarioBox";
            this.panUsuarioBox.Size = new System.Drawing.Size(600, 150);
            this.panUsuarioBox.TabIndex = 2;
            this.panUsuarioBox.Paint += new System.Windows.Forms.PaintEventHandler(this.panUsuarioBox_Paint);

            // lblSenhaUsuTitle
            this.lblSenhaUsuTitle.AutoSize = true;
            this.lblSenhaUsuTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSenhaUsuTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblSenhaUsuTitle.Location = new System.Drawing.Point(334, 20);
            this.lblSenhaUsuTitle.Name = "lblSenhaUsuTitle";
            this.lblSenhaUsuTitle.Size = new System.Drawing.Size(86, 15);
            this.lblSenhaUsuTitle.TabIndex = 4;
            this.lblSenhaUsuTitle.Text = "Senha Usuário";

            // lblEmailUsuIcon
            this.lblEmailUsuIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblEmailUsuIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblEmailUsuIcon.Image = global::ObneLin.Properties.Resources.email;
            this.lblEmailUsuIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmailUsuIcon.Location = new System.Drawing.Point(16, 16);
            this.lblEmailUsuIcon.Name = "lblEmailUsuIcon";
            this.lblEmailUsuIcon.Size = new System.Drawing.Size(26, 22);
            this.lblEmailUsuIcon.TabIndex = 0;

            // lblEmailUsuTitle
            this.lblEmailUsuTitle.AutoSize = true;
            this.lblEmailUsuTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblEmailUsuTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblEmailUsuTitle.Location = new System.Drawing.Point(44, 20);
            this.lblEmailUsuTitle.Name = "lblEmailUsuTitle";
            this.lblEmailUsuTitle.Size = new System.Drawing.Size(86, 15);
            this.lblEmailUsuTitle.TabIndex = 1;
            this.lblEmailUsuTitle.Text = "E-mail Usuário";

            // txtEmailUsuario
            this.txtEmailUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEmailUsuario.Location = new System.Drawing.Point(18, 42);
            this.txtEmailUsuario.Name = "txtEmailUsuario";
            this.txtEmailUsuario.Size = new System.Drawing.Size(270, 25);
            this.txtEmailUsuario.TabIndex = 2;

            // lblSenhaUsuIcon
            this.lblSenhaUsuIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblSenhaUsuIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblSenhaUsuIcon.Image = global::ObneLin.Properties.Resources.padlook;
            this.lblSenhaUsuIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSenhaUsuIcon.Location = new System.Drawing.Point(312, 14);
            this.lblSenhaUsuIcon.Name = "lblSenhaUsuIcon";
            this.lblSenhaUsuIcon.Size = new System.Drawing.Size(26, 23);
            this.lblSenhaUsuIcon.TabIndex = 3;
            this.lblSenhaUsuIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // txtSenhaUsuario
            this.txtSenhaUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenhaUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenhaUsuario.Location = new System.Drawing.Point(314, 42);
            this.txtSenhaUsuario.Name = "txtSenhaUsuario";
            this.txtSenhaUsuario.Size = new System.Drawing.Size(270, 25);
            this.txtSenhaUsuario.TabIndex = 5;
            this.txtSenhaUsuario.UseSystemPasswordChar = true;

            // lblDescricaoIcon
            this.lblDescricaoIcon.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.lblDescricaoIcon.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblDescricaoIcon.Image = global::ObneLin.Properties.Resources.Dispositivo_;
            this.lblDescricaoIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescricaoIcon.Location = new System.Drawing.Point(16, 82);
            this.lblDescricaoIcon.Name = "lblDescricaoIcon";
            this.lblDescricaoIcon.Size = new System.Drawing.Size(26, 22);
            this.lblDescricaoIcon.TabIndex = 6;

            // lblDescricaoTitle
            this.lblDescricaoTitle.AutoSize = true;
            this.lblDescricaoTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDescricaoTitle.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblDescricaoTitle.Location = new System.Drawing.Point(44, 85);
            this.lblDescricaoTitle.Name = "lblDescricaoTitle";
            this.lblDescricaoTitle.Size = new System.Drawing.Size(142, 15);
            this.lblDescricaoTitle.TabIndex = 7;
            this.lblDescricaoTitle.Text = "Descrição do Dispositivo";

            // txtDescricaoDispositivo
            this.txtDescricaoDispositivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricaoDispositivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricaoDispositivo.Location = new System.Drawing.Point(18, 108);
            this.txtDescricaoDispositivo.Name = "txtDescricaoDispositivo";
            this.txtDescricaoDispositivo.Size = new System.Drawing.Size(566, 25);
            this.txtDescricaoDispositivo.TabIndex = 8;

            // lblUsuDesc
            this.lblUsuDesc.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblUsuDesc.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblUsuDesc.Location = new System.Drawing.Point(20, 52);
            this.lblUsuDesc.Name = "lblUsuDesc";
            this.lblUsuDesc.Size = new System.Drawing.Size(600, 42);
            this.lblUsuDesc.TabIndex = 1;
            this.lblUsuDesc.Text = "Informe o e-mail, a senha do usuário e uma descrição para este dispositivo.\r\nEm seguida, clique em Finalizar.";

            // lblUsuHeading
            this.lblUsuHeading.AutoSize = true;
            this.lblUsuHeading.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblUsuHeading.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblUsuHeading.Location = new System.Drawing.Point(18, 14);
            this.lblUsuHeading.Name = "lblUsuHeading";
            this.lblUsuHeading.Size = new System.Drawing.Size(196, 30);
            this.lblUsuHeading.TabIndex = 0;
            this.lblUsuHeading.Text = "Dados do Usuário";

            // tabPreviewToken
            this.tabPreviewToken.BackColor = System.Drawing.Color.White;
            this.tabPreviewToken.Controls.Add(this.panPreviewInner);
            this.tabPreviewToken.Location = new System.Drawing.Point(4, 14);
            this.tabPreviewToken.Name = "tabPreviewToken";
            this.tabPreviewToken.Size = new System.Drawing.Size(642, 394);
            this.tabPreviewToken.TabIndex = 2;

            // panPreviewInner
            this.panPreviewInner.BackColor = System.Drawing.Color.White;
            this.panPreviewInner.Controls.Add(this.lblTokenIconBig);
            this.panPreviewInner.Controls.Add(this.lblTokenTitleBig);
            this.panPreviewInner.Controls.Add(this.lblTokenSubtitle);
            this.panPreviewInner.Controls.Add(this.panTokenDataBox);
            this.panPreviewInner.Location = new System.Drawing.Point(0, 0);
            this.panPreviewInner.Name = "panPreviewInner";
            this.panPreviewInner.Size = new System.Drawing.Size(635, 391);
            this.panPreviewInner.TabIndex = 0;

            // lblTokenIconBig (✔)
            this.lblTokenIconBig.Font = new System.Drawing.Font("Segoe UI Emoji", 42F);
            this.lblTokenIconBig.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.lblTokenIconBig.Location = new System.Drawing.Point(9, 30);
            this.lblTokenIconBig.Name = "lblTokenIconBig";
            this.lblTokenIconBig.Size = new System.Drawing.Size(623, 60);
            this.lblTokenIconBig.TabIndex = 0;
            this.lblTokenIconBig.Text = "✔";
            this.lblTokenIconBig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblTokenTitleBig
            this.lblTokenTitleBig.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblTokenTitleBig.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblTokenTitleBig.Location = new System.Drawing.Point(9, 100);
            this.lblTokenTitleBig.Name = "lblTokenTitleBig";
            this.lblTokenTitleBig.Size = new System.Drawing.Size(623, 34);
            this.lblTokenTitleBig.TabIndex = 1;
            this.lblTokenTitleBig.Text = "Token de instalação validado!";
            this.lblTokenTitleBig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblTokenSubtitle
            this.lblTokenSubtitle.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblTokenSubtitle.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTokenSubtitle.Location = new System.Drawing.Point(6, 140);
            this.lblTokenSubtitle.Name = "lblTokenSubtitle";
            this.lblTokenSubtitle.Size = new System.Drawing.Size(626, 24);
            this.lblTokenSubtitle.TabIndex = 2;
            this.lblTokenSubtitle.Text = "Confira os dados abaixo e clique em Confirmar Instalação.";
            this.lblTokenSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // panTokenDataBox
            this.panTokenDataBox.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.panTokenDataBox.Controls.Add(this.lblTokenEmpresa);
            this.panTokenDataBox.Controls.Add(this.lblTokenUsuario);
            this.panTokenDataBox.Controls.Add(this.lblTokenDispositivo);
            this.panTokenDataBox.Location = new System.Drawing.Point(120, 180);
            this.panTokenDataBox.Name = "panTokenDataBox";
            this.panTokenDataBox.Size = new System.Drawing.Size(420, 140);
            this.panTokenDataBox.TabIndex = 3;

            // lblTokenEmpresa
            this.lblTokenEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTokenEmpresa.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTokenEmpresa.Location = new System.Drawing.Point(24, 24);
            this.lblTokenEmpresa.Name = "lblTokenEmpresa";
            this.lblTokenEmpresa.Size = new System.Drawing.Size(372, 24);
            this.lblTokenEmpresa.TabIndex = 0;
            this.lblTokenEmpresa.Text = "Empresa: —";

            // lblTokenUsuario
            this.lblTokenUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTokenUsuario.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTokenUsuario.Location = new System.Drawing.Point(24, 60);
            this.lblTokenUsuario.Name = "lblTokenUsuario";
            this.lblTokenUsuario.Size = new System.Drawing.Size(372, 24);
            this.lblTokenUsuario.TabIndex = 1;
            this.lblTokenUsuario.Text = "Usuário: —";

            // lblTokenDispositivo
            this.lblTokenDispositivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTokenDispositivo.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTokenDispositivo.Location = new System.Drawing.Point(24, 96);
            this.lblTokenDispositivo.Name = "lblTokenDispositivo";
            this.lblTokenDispositivo.Size = new System.Drawing.Size(372, 24);
            this.lblTokenDispositivo.TabIndex = 2;
            this.lblTokenDispositivo.Text = "Dispositivo: —";

            // panStepIndicator
            this.panStepIndicator.BackColor = System.Drawing.Color.White;
            this.panStepIndicator.Controls.Add(this.lblStep2Num);
            this.panStepIndicator.Controls.Add(this.lblStep1Num);
            this.panStepIndicator.Controls.Add(this.lblStep1Title);
            this.panStepIndicator.Controls.Add(this.lblStep1Sub);
            this.panStepIndicator.Controls.Add(this.panSeparator);
            this.panStepIndicator.Controls.Add(this.lblStep2Title);
            this.panStepIndicator.Controls.Add(this.lblStep2Sub);
            this.panStepIndicator.Dock = System.Windows.Forms.DockStyle.Top;
            this.panStepIndicator.Location = new System.Drawing.Point(0, 0);
            this.panStepIndicator.Name = "panStepIndicator";
            this.panStepIndicator.Size = new System.Drawing.Size(650, 76);
            this.panStepIndicator.TabIndex = 0;

            // lblStep2Num
            this.lblStep2Num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStep2Num.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2Num.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblStep2Num.Location = new System.Drawing.Point(388, 20);
            this.lblStep2Num.Name = "lblStep2Num";
            this.lblStep2Num.Padding = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.lblStep2Num.Size = new System.Drawing.Size(36, 36);
            this.lblStep2Num.TabIndex = 0;
            this.lblStep2Num.Text = "2";
            this.lblStep2Num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStep2Num.Paint += new System.Windows.Forms.PaintEventHandler(this.lblStep2Num_Paint);

            // lblStep1Num
            this.lblStep1Num.BackColor = System.Drawing.Color.FromArgb(0, 92, 254);
            this.lblStep1Num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStep1Num.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1Num.ForeColor = System.Drawing.Color.White;
            this.lblStep1Num.Location = new System.Drawing.Point(30, 20);
            this.lblStep1Num.Name = "lblStep1Num";
            this.lblStep1Num.Padding = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.lblStep1Num.Size = new System.Drawing.Size(36, 36);
            this.lblStep1Num.TabIndex = 0;
            this.lblStep1Num.Text = "1";
            this.lblStep1Num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStep1Num.Paint += new System.Windows.Forms.PaintEventHandler(this.lblStep1Num_Paint);

            // lblStep1Title
            this.lblStep1Title.AutoSize = true;
            this.lblStep1Title.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblStep1Title.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.lblStep1Title.Location = new System.Drawing.Point(76, 20);
            this.lblStep1Title.Name = "lblStep1Title";
            this.lblStep1Title.Size = new System.Drawing.Size(156, 19);
            this.lblStep1Title.TabIndex = 1;
            this.lblStep1Title.Text = "Dados da Corporação";

            // lblStep1Sub
            this.lblStep1Sub.AutoSize = true;
            this.lblStep1Sub.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblStep1Sub.ForeColor = System.Drawing.Color.FromArgb(36, 73, 125);
            this.lblStep1Sub.Location = new System.Drawing.Point(76, 40);
            this.lblStep1Sub.Name = "lblStep1Sub";
            this.lblStep1Sub.Size = new System.Drawing.Size(140, 13);
            this.lblStep1Sub.TabIndex = 2;
            this.lblStep1Sub.Text = "Valide o acesso à empresa";

            // panSeparator
            this.panSeparator.BackColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.panSeparator.Location = new System.Drawing.Point(253, 38);
            this.panSeparator.Name = "panSeparator";
            this.panSeparator.Size = new System.Drawing.Size(110, 1);
            this.panSeparator.TabIndex = 3;

            // lblStep2Title
            this.lblStep2Title.AutoSize = true;
            this.lblStep2Title.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblStep2Title.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblStep2Title.Location = new System.Drawing.Point(426, 20);
            this.lblStep2Title.Name = "lblStep2Title";
            this.lblStep2Title.Size = new System.Drawing.Size(128, 19);
            this.lblStep2Title.TabIndex = 5;
            this.lblStep2Title.Text = "Dados do Usuário";

            // lblStep2Sub
            this.lblStep2Sub.AutoSize = true;
            this.lblStep2Sub.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblStep2Sub.ForeColor = System.Drawing.Color.FromArgb(36, 73, 125);
            this.lblStep2Sub.Location = new System.Drawing.Point(426, 40);
            this.lblStep2Sub.Name = "lblStep2Sub";
            this.lblStep2Sub.Size = new System.Drawing.Size(139, 13);
            this.lblStep2Sub.TabIndex = 6;
            this.lblStep2Sub.Text = "Informe suas informações";

            // panFooter
            this.panFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            this.panFooter.BackColor = System.Drawing.Color.White;
            this.panFooter.Controls.Add(this.btnVoltar);
            this.panFooter.Controls.Add(this.btnCancelar);
            this.panFooter.Controls.Add(this.btnProximo);
            this.panFooter.Location = new System.Drawing.Point(236, 538);
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(646, 60);
            this.panFooter.TabIndex = 3;

            // btnVoltar
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoltar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.btnVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoltar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnVoltar.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnVoltar.Location = new System.Drawing.Point(307, 12);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 36);
            this.btnVoltar.TabIndex = 0;
            this.btnVoltar.Text = "<  Voltar";
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Visible = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            this.btnVoltar.Paint += new System.Windows.Forms.PaintEventHandler(this.btnVoltar_Paint);

            // btnCancelar
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.White;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnCancelar.Location = new System.Drawing.Point(417, 12);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCancelar_Paint);

            // btnProximo
            this.btnProximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProximo.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnProximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProximo.Enabled = false;
            this.btnProximo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnProximo.FlatAppearance.BorderSize = 0;
            this.btnProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProximo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnProximo.ForeColor = System.Drawing.Color.White;
            this.btnProximo.Location = new System.Drawing.Point(527, 12);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(108, 36);
            this.btnProximo.TabIndex = 2;
            this.btnProximo.Text = "Próximo  >";
            this.btnProximo.UseVisualStyleBackColor = false;
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            this.btnProximo.Paint += new System.Windows.Forms.PaintEventHandler(this.btnProximo_Paint);

            // panPrincipal
            this.panPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            this.panPrincipal.BackColor = System.Drawing.Color.FromArgb(216, 232, 250);
            this.panPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panPrincipal.Controls.Add(this.panContent);
            this.panPrincipal.Controls.Add(this.panLeft);
            this.panPrincipal.Controls.Add(this.panFooter);
            this.panPrincipal.Controls.Add(this.panHeader);
            this.panPrincipal.Location = new System.Drawing.Point(1, 1);
            this.panPrincipal.Name = "panPrincipal";
            this.panPrincipal.Padding = new System.Windows.Forms.Padding(2);
            this.panPrincipal.Size = new System.Drawing.Size(886, 602);
            this.panPrincipal.TabIndex = 12;

            // FrmCadastroWizard
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(888, 604);
            this.Controls.Add(this.panPrincipal);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCadastroWizard";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MiviTro Core — Cadastro do Dispositivo";
            this.Load += new System.EventHandler(this.FrmCadastroWizard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmCadastroWizard_Paint);

            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.panLeft.ResumeLayout(false);
            this.panLeft.PerformLayout();
            this.panContent.ResumeLayout(false);
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabCorporacao.ResumeLayout(false);
            this.tabCorporacao.PerformLayout();
            this.panCredenciaisInfo.ResumeLayout(false);
            this.panCredenciaisCorp.ResumeLayout(false);
            this.panCredenciaisCorp.PerformLayout();
            this.panCredenciaisBottom.ResumeLayout(false);
            this.panStatusBox.ResumeLayout(false);
            this.panStatusBox.PerformLayout();
            this.panTokenBox.ResumeLayout(false);
            this.panTokenBox.PerformLayout();
            this.panTokenBottom.ResumeLayout(false);
            this.panStatusTokenBox.ResumeLayout(false);
            this.panStatusTokenBox.PerformLayout();
            this.tabUsuario.ResumeLayout(false);
            this.tabUsuario.PerformLayout();
            this.panInfoAlert2.ResumeLayout(false);
            this.panUsuarioBox.ResumeLayout(false);
            this.panUsuarioBox.PerformLayout();
            this.tabPreviewToken.ResumeLayout(false);
            this.panPreviewInner.ResumeLayout(false);
            this.panTokenDataBox.ResumeLayout(false);
            this.panStepIndicator.ResumeLayout(false);
            this.panStepIndicator.PerformLayout();
            this.panFooter.ResumeLayout(false);
            this.panPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
