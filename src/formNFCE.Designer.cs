using System;
using System.Windows.Forms;
using System.Drawing;

namespace Exemplo_DORLEVIA
{
    // *************Classe do Form para os métodos do DORLEVIA NFC-e ******************
    public partial class formNFCE : Form
    {
        public formNFCE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds every control; combo box item order must match the index each
        /// SelectedIndexChanged handler reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxCfgRetStatus = new GroupBox();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.tbxParam3 = new System.Windows.Forms.TextBox();
            this.tbxParam2 = new System.Windows.Forms.TextBox();
            this.lblParam3 = new System.Windows.Forms.Label();
            this.lblParam2 = new System.Windows.Forms.Label();
            this.tbxParam1 = new System.Windows.Forms.TextBox();
            this.lblParam1 = new System.Windows.Forms.Label();
            this.tbxParam0 = new System.Windows.Forms.TextBox();
            this.lblParam0 = new System.Windows.Forms.Label();
            this.btnExecutar = new System.Windows.Forms.Button();
            this.cbxMetodos = new System.Windows.Forms.ComboBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.tabMetodosNFCe = new System.Windows.Forms.TabControl();
            this.tabAbrir = new System.Windows.Forms.TabPage();
            this.btnLimpaAbrir = new System.Windows.Forms.Button();
            this.btnAbrir = new System.Windows.Forms.Button();
            this.tbxCep = new System.Windows.Forms.TextBox();
            this.tbxUF = new System.Windows.Forms.TextBox();
            this.tbxMunicipio = new System.Windows.Forms.TextBox();
            this.tbxCmun = new System.Windows.Forms.TextBox();
            this.tbxBairro = new System.Windows.Forms.TextBox();
            this.tbxNum = new System.Windows.Forms.TextBox();
            this.tbxLogradouro = new System.Windows.Forms.TextBox();
            this.tbxNome = new System.Windows.Forms.TextBox();
            this.tbxCpf = new System.Windows.Forms.TextBox();
            this.tbxSerie = new System.Windows.Forms.TextBox();
            this.tbxNnf = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxAbrir = new System.Windows.Forms.ComboBox();
            this.tabConfiguraItem = new System.Windows.Forms.TabPage();
            this.btnLimpaCfg = new System.Windows.Forms.Button();
            this.btnExecutarConfig = new System.Windows.Forms.Button();
            this.tbxParametro13 = new System.Windows.Forms.TextBox();
            this.tbxParametro12 = new System.Windows.Forms.TextBox();
            this.tbxParametro11 = new System.Windows.Forms.TextBox();
            this.tbxParametro10 = new System.Windows.Forms.TextBox();
            this.tbxParametro09 = new System.Windows.Forms.TextBox();
            this.tbxParametro08 = new System.Windows.Forms.TextBox();
            this.tbxParametro07 = new System.Windows.Forms.TextBox();
            this.tbxParametro06 = new System.Windows.Forms.TextBox();
            this.tbxParametro05 = new System.Windows.Forms.TextBox();
            this.tbxParametro04 = new System.Windows.Forms.TextBox();
            this.tbxParametro03 = new System.Windows.Forms.TextBox();
            this.tbxParametro02 = new System.Windows.Forms.TextBox();
            this.tbxParametro01 = new System.Windows.Forms.TextBox();
            this.tbxParametro00 = new System.Windows.Forms.TextBox();
            this.lblParam13 = new System.Windows.Forms.Label();
            this.lblParam12 = new System.Windows.Forms.Label();
            this.lblParam11 = new System.Windows.Forms.Label();
            this.lblParam10 = new System.Windows.Forms.Label();
            this.lblParam09 = new System.Windows.Forms.Label();
            this.lblParam08 = new System.Windows.Forms.Label();
            this.lblParam07 = new System.Windows.Forms.Label();
            this.lblParam06 = new System.Windows.Forms.Label();
            this.lblParam05 = new System.Windows.Forms.Label();
            this.lblParam04 = new System.Windows.Forms.Label();
            this.lblParam03 = new System.Windows.Forms.Label();
            this.lblParam02 = new System.Windows.Forms.Label();
            this.lblParam01 = new System.Windows.Forms.Label();
            this.lblParam00 = new System.Windows.Forms.Label();
            this.cbxConfigItens = new System.Windows.Forms.ComboBox();
            this.tabVender = new System.Windows.Forms.TabPage();
            this.btnLimpaItem = new System.Windows.Forms.Button();
            this.btnVender = new System.Windows.Forms.Button();
            this.tbxVMParam = new System.Windows.Forms.TextBox();
            this.tbxVDescricao = new System.Windows.Forms.TextBox();
            this.tbxVunMed = new System.Windows.Forms.TextBox();
            this.tbxVCfop = new System.Windows.Forms.TextBox();
            this.tbxVNCM = new System.Windows.Forms.TextBox();
            this.tbxVCodigo = new System.Windows.Forms.TextBox();
            this.tbxVVlrDA = new System.Windows.Forms.TextBox();
            this.cbxVTpDA = new System.Windows.Forms.ComboBox();
            this.tbxVVlrUnit = new System.Windows.Forms.TextBox();
            this.tbxVQtde = new System.Windows.Forms.TextBox();
            this.tbxVAliq = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxVender = new System.Windows.Forms.ComboBox();
            this.tabADCItens = new System.Windows.Forms.TabPage();
            this.btnExecutarDACItem = new System.Windows.Forms.Button();
            this.tbxVlrDescAcre = new System.Windows.Forms.TextBox();
            this.lblValorQtd = new System.Windows.Forms.Label();
            this.cbxITpDA = new System.Windows.Forms.ComboBox();
            this.lblTipoDA = new System.Windows.Forms.Label();
            this.tbxNumItem = new System.Windows.Forms.TextBox();
            this.cbxADCItens = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tabTotalizar = new System.Windows.Forms.TabPage();
            this.gbxIdentificar = new System.Windows.Forms.GroupBox();
            this.btnIdentificar = new System.Windows.Forms.Button();
            this.tbxIdEmail = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbxIdCEP = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbxIdUF = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbxIdMunicipio = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbxIdCodMun = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbxIdBairro = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbxIdNum = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxIdLogEnd = new System.Windows.Forms.TextBox();
            this.lblLogEnd = new System.Windows.Forms.Label();
            this.tbxIdIE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxIdCpfCnpj = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxIdNome = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbxIdentificar = new System.Windows.Forms.ComboBox();
            this.gbxTotalizar = new System.Windows.Forms.GroupBox();
            this.cbxTotTpDA = new System.Windows.Forms.ComboBox();
            this.btnTotaliza = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxTotVlrDA = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPagar = new System.Windows.Forms.TabPage();
            this.btnLimparPg = new System.Windows.Forms.Button();
            this.btnPagar = new System.Windows.Forms.Button();
            this.tbxPgParam6 = new System.Windows.Forms.TextBox();
            this.tbxPgParam5 = new System.Windows.Forms.TextBox();
            this.tbxPgParam4 = new System.Windows.Forms.TextBox();
            this.tbxPgParam3 = new System.Windows.Forms.TextBox();
            this.tbxPgParam2 = new System.Windows.Forms.TextBox();
            this.tbxPgParam1 = new System.Windows.Forms.TextBox();
            this.tbxPgParam0 = new System.Windows.Forms.TextBox();
            this.lblPgParam6 = new System.Windows.Forms.Label();
            this.lblPgParam5 = new System.Windows.Forms.Label();
            this.lblPgParam4 = new System.Windows.Forms.Label();
            this.lblPgParam3 = new System.Windows.Forms.Label();
            this.lblPgParam2 = new System.Windows.Forms.Label();
            this.lblPgParam1 = new System.Windows.Forms.Label();
            this.lblPgParam0 = new System.Windows.Forms.Label();
            this.cbxPagamento = new System.Windows.Forms.ComboBox();
            this.tabEncerrar = new System.Windows.Forms.TabPage();
            this.label57 = new System.Windows.Forms.Label();
            this.btnEncerrar = new System.Windows.Forms.Button();
            this.tbxEncParam2 = new System.Windows.Forms.TextBox();
            this.tbxEncParam1 = new System.Windows.Forms.TextBox();
            this.tbxEncParam0 = new System.Windows.Forms.TextBox();
            this.lblEncParam2 = new System.Windows.Forms.Label();
            this.lblEncParam1 = new System.Windows.Forms.Label();
            this.lblEncParam0 = new System.Windows.Forms.Label();
            this.cbxEncerrar = new System.Windows.Forms.ComboBox();
            this.tabCancelar = new System.Windows.Forms.TabPage();
            this.btnExecutaCancelar = new System.Windows.Forms.Button();
            this.tbxCancMetaparam = new System.Windows.Forms.TextBox();
            this.tbxCancJustifica = new System.Windows.Forms.TextBox();
            this.tbxCancProtAut = new System.Windows.Forms.TextBox();
            this.tbxCancParam2 = new System.Windows.Forms.TextBox();
            this.tbxCancParam1 = new System.Windows.Forms.TextBox();
            this.tbxCancParam0 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblCancParam2 = new System.Windows.Forms.Label();
            this.lblCancParam1 = new System.Windows.Forms.Label();
            this.lblCancParam0 = new System.Windows.Forms.Label();
            this.cbxCancelar = new System.Windows.Forms.ComboBox();
            this.tabImprimir = new System.Windows.Forms.TabPage();
            this.gbxImprime = new System.Windows.Forms.GroupBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.tbxImpMetaparam = new System.Windows.Forms.TextBox();
            this.cbxImpTipoNF = new System.Windows.Forms.ComboBox();
            this.tbxImpColunas = new System.Windows.Forms.TextBox();
            this.tbxImpLink = new System.Windows.Forms.TextBox();
            this.tbxImpPathRetorno = new System.Windows.Forms.TextBox();
            this.tbxImpPathEnvio = new System.Windows.Forms.TextBox();
            this.cbxImprimir = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.gbxReimprimir = new System.Windows.Forms.GroupBox();
            this.btnReimprime = new System.Windows.Forms.Button();
            this.tbxReImpChave = new System.Windows.Forms.TextBox();
            this.tbxReImpSerie = new System.Windows.Forms.TextBox();
            this.tbxReImpNnf = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tabContingencia = new System.Windows.Forms.TabPage();
            this.tbxCtgParam6 = new System.Windows.Forms.TextBox();
            this.lblCtgParam6 = new System.Windows.Forms.Label();
            this.tbxCtgParam5 = new System.Windows.Forms.TextBox();
            this.tbxCtgParam4 = new System.Windows.Forms.TextBox();
            this.tbxCtgParam3 = new System.Windows.Forms.TextBox();
            this.tbxCtgParam2 = new System.Windows.Forms.TextBox();
            this.tbxCtgParam1 = new System.Windows.Forms.TextBox();
            this.tbxCtgParam0 = new System.Windows.Forms.TextBox();
            this.lblCtgParam5 = new System.Windows.Forms.Label();
            this.lblCtgParam4 = new System.Windows.Forms.Label();
            this.lblCtgParam3 = new System.Windows.Forms.Label();
            this.lblCtgParam2 = new System.Windows.Forms.Label();
            this.lblCtgParam1 = new System.Windows.Forms.Label();
            this.lblCtgParam0 = new System.Windows.Forms.Label();
            this.btnExecutarEnvioCtg = new System.Windows.Forms.Button();
            this.cbxEnviarCtgs = new System.Windows.Forms.ComboBox();
            this.tabTEF = new System.Windows.Forms.TabPage();
            this.btnImpTEF = new System.Windows.Forms.Button();
            this.cbxITEFTravar = new System.Windows.Forms.ComboBox();
            this.cbxITEFCorte = new System.Windows.Forms.ComboBox();
            this.tbxITEFNumVias = new System.Windows.Forms.TextBox();
            this.tbxITEFPathArquivo = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tabRetornos = new System.Windows.Forms.TabPage();
            this.btnExecutarRetorna = new System.Windows.Forms.Button();
            this.tbxRetResp = new System.Windows.Forms.TextBox();
            this.tbxRetInfo = new System.Windows.Forms.TextBox();
            this.tbxRetChAcesso = new System.Windows.Forms.TextBox();
            this.tbxRetSerie = new System.Windows.Forms.TextBox();
            this.tbxRetFim = new System.Windows.Forms.TextBox();
            this.tbxRetIni = new System.Windows.Forms.TextBox();
            this.tbxRetTipo = new System.Windows.Forms.TextBox();
            this.lblRetResp = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblRetIni = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cbxRetornos = new System.Windows.Forms.ComboBox();
            this.tabTeste = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.btnTesteCancelar = new System.Windows.Forms.Button();
            this.btnTesteVenda = new System.Windows.Forms.Button();
            this.tbxTesteCupons = new System.Windows.Forms.TextBox();
            this.tbxTesteItens = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.gbxVenda = new GroupBox();
            this.gbxCfgRetStatus.SuspendLayout();
            this.tabMetodosNFCe.SuspendLayout();
            this.tabAbrir.SuspendLayout();
            this.tabConfiguraItem.SuspendLayout();
            this.tabVender.SuspendLayout();
            this.tabADCItens.SuspendLayout();
            this.tabTotalizar.SuspendLayout();
            this.gbxIdentificar.SuspendLayout();
            this.gbxTotalizar.SuspendLayout();
            this.tabPagar.SuspendLayout();
            this.tabEncerrar.SuspendLayout();
            this.tabCancelar.SuspendLayout();
            this.tabImprimir.SuspendLayout();
            this.gbxImprime.SuspendLayout();
            this.gbxReimprimir.SuspendLayout();
            this.tabContingencia.SuspendLayout();
            this.tabTEF.SuspendLayout();
            this.tabRetornos.SuspendLayout();
            this.tabTeste.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxCfgRetStatus
            // 
            this.gbxCfgRetStatus.Controls.Add(this.btnLimpar);
            this.gbxCfgRetStatus.Controls.Add(this.tbxParam3);
            this.gbxCfgRetStatus.Controls.Add(this.tbxParam2);
            this.gbxCfgRetStatus.Controls.Add(this.lblParam3);
            this.gbxCfgRetStatus.Controls.Add(this.lblParam2);
            this.gbxCfgRetStatus.Controls.Add(this.tbxParam1);
            this.gbxCfgRetStatus.Controls.Add(this.lblParam1);
            this.gbxCfgRetStatus.Controls.Add(this.tbxParam0);
            this.gbxCfgRetStatus.Controls.Add(this.lblParam0);
            this.gbxCfgRetStatus.Controls.Add(this.btnExecutar);
            this.gbxCfgRetStatus.Controls.Add(this.cbxMetodos);
            this.gbxCfgRetStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCfgRetStatus.Location = new System.Drawing.Point(13, 10);
            this.gbxCfgRetStatus.Name = "gbxCfgRetStatus";
            this.gbxCfgRetStatus.Size = new System.Drawing.Size(750, 261);
            this.gbxCfgRetStatus.TabIndex = 0;
            this.gbxCfgRetStatus.TabStop = false;
            this.gbxCfgRetStatus.Text = "Configurações, Retornos, Status e Impressão";
            // 
            // btnLimpar
            // 
            this.btnLimpar.Location = new System.Drawing.Point(14, 217);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(131, 40);
            this.btnLimpar.TabIndex = 10;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // tbxParam3
            // 
            this.tbxParam3.Location = new System.Drawing.Point(393, 181);
            this.tbxParam3.Name = "tbxParam3";
            this.tbxParam3.Size = new System.Drawing.Size(338, 24);
            this.tbxParam3.TabIndex = 9;
            // 
            // tbxParam2
            // 
            this.tbxParam2.Location = new System.Drawing.Point(14, 181);
            this.tbxParam2.Name = "tbxParam2";
            this.tbxParam2.Size = new System.Drawing.Size(331, 24);
            this.tbxParam2.TabIndex = 8;
            // 
            // lblParam3
            // 
            this.lblParam3.AutoSize = true;
            this.lblParam3.Location = new System.Drawing.Point(397, 161);
            this.lblParam3.Name = "lblParam3";
            this.lblParam3.Size = new System.Drawing.Size(13, 18);
            this.lblParam3.TabIndex = 7;
            this.lblParam3.Text = "-";
            // 
            // lblParam2
            // 
            this.lblParam2.AutoSize = true;
            this.lblParam2.Location = new System.Drawing.Point(18, 161);
            this.lblParam2.Name = "lblParam2";
            this.lblParam2.Size = new System.Drawing.Size(13, 18);
            this.lblParam2.TabIndex = 6;
            this.lblParam2.Text = "-";
            // 
            // tbxParam1
            // 
            this.tbxParam1.Location = new System.Drawing.Point(14, 129);
            this.tbxParam1.Name = "tbxParam1";
            this.tbxParam1.Size = new System.Drawing.Size(717, 24);
            this.tbxParam1.TabIndex = 5;
            // 
            // lblParam1
            // 
            this.lblParam1.AutoSize = true;
            this.lblParam1.Location = new System.Drawing.Point(17, 109);
            this.lblParam1.Name = "lblParam1";
            this.lblParam1.Size = new System.Drawing.Size(13, 18);
            this.lblParam1.TabIndex = 4;
            this.lblParam1.Text = "-";
            // 
            // tbxParam0
            // 
            this.tbxParam0.Location = new System.Drawing.Point(15, 79);
            this.tbxParam0.Name = "tbxParam0";
            this.tbxParam0.Size = new System.Drawing.Size(716, 24);
            this.tbxParam0.TabIndex = 3;
            // 
            // lblParam0
            // 
            this.lblParam0.AutoSize = true;
            this.lblParam0.Location = new System.Drawing.Point(18, 58);
            this.lblParam0.Name = "lblParam0";
            this.lblParam0.Size = new System.Drawing.Size(13, 18);
            this.lblParam0.TabIndex = 2;
            this.lblParam0.Text = "-";
            // 
            // btnExecutar
            // 
            this.btnExecutar.Location = new System.Drawing.Point(393, 217);
            this.btnExecutar.Name = "btnExecutar";
            this.btnExecutar.Size = new System.Drawing.Size(338, 40);
            this.btnExecutar.TabIndex = 1;
            this.btnExecutar.Text = "Executar comando";
            this.btnExecutar.UseVisualStyleBackColor = true;
            this.btnExecutar.Click += new System.EventHandler(this.btnExecutar_Click);
            // 
            // cbxMetodos
            // 
            this.cbxMetodos.FormattingEnabled = true;
            this.cbxMetodos.Items.AddRange(new object[] {
            @"rAvisoErro_NFCe (StrCodigo, StrMensagem)",
            @"rCFVerificarStatus_NFCe ()",
            @"rStatusWS_NFCe ()" ,
            @"rStatusImpressora_NFCe ()",
            @"rValidadeCertificado_NFCe (StrDataVenc, StrDiasRestante)",
            @"rInfoEstendida_NFCe (strIndice, strRetorno)",
            @"rLeituraX_NFCe (strData, strSérie, strTipoRetorno, strRetorno)",
            @"rRecuperarXML_NFCe (strDataInicial, strDataFinal, strStatusNF, strPathXML)",
            @"rURLQrcode_NFCe (strRetornoUrl)",
            @"rNumDocsContingencia_NFCe ();",
            @"rNumDocsContingenciaCanc_NFCe ();",
            @"rUltimaCtg_NFCe (strUltimaCtg, strTipoContingencia);",
            @"eEmiteOffline_NFCe (strOpcao);", 
            @"eAjustarDataHora_NFCe ();", 
            @"eAtualizarEnviarXML_NFCe (strPathXML, strParametros, strEnviaXML)",
            @"regAlterarValor_NFCe_Daruma( StrTagNFCe, StrValorTagNFCe)",
            @"regRetornarValor_NFCe_Daruma( StrTagNFCe,  StrValorTagNFCe)"
            });
            this.cbxMetodos.Location = new System.Drawing.Point(15, 27);
            this.cbxMetodos.Name = "cbxMetodos";
            this.cbxMetodos.Size = new System.Drawing.Size(716, 26);
            this.cbxMetodos.TabIndex = 0;
            this.cbxMetodos.Text = "(Escolha aqui o método desejado)";
            this.cbxMetodos.SelectedIndexChanged += new System.EventHandler(this.cbxMetodos_SelectedIndexChanged);
            // 
            // btnFechar
            // 
            this.btnFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Location = new System.Drawing.Point(623, 745);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(131, 34);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tabMetodosNFCe
            // 
            this.tabMetodosNFCe.Controls.Add(this.tabAbrir);
            this.tabMetodosNFCe.Controls.Add(this.tabConfiguraItem);
            this.tabMetodosNFCe.Controls.Add(this.tabVender);
            this.tabMetodosNFCe.Controls.Add(this.tabADCItens);
            this.tabMetodosNFCe.Controls.Add(this.tabTotalizar);
            this.tabMetodosNFCe.Controls.Add(this.tabPagar);
            this.tabMetodosNFCe.Controls.Add(this.tabEncerrar);
            this.tabMetodosNFCe.Controls.Add(this.tabCancelar);
            this.tabMetodosNFCe.Controls.Add(this.tabImprimir);
            this.tabMetodosNFCe.Controls.Add(this.tabContingencia);
            this.tabMetodosNFCe.Controls.Add(this.tabTEF);
            this.tabMetodosNFCe.Controls.Add(this.tabRetornos);
            this.tabMetodosNFCe.Controls.Add(this.tabTeste);
            this.tabMetodosNFCe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMetodosNFCe.Location = new System.Drawing.Point(11, 308);
            this.tabMetodosNFCe.Multiline = true;
            this.tabMetodosNFCe.Name = "tabMetodosNFCe";
            this.tabMetodosNFCe.SelectedIndex = 0;
            this.tabMetodosNFCe.Size = new System.Drawing.Size(750, 435);
            this.tabMetodosNFCe.TabIndex = 2;
            // 
            // tabAbrir
            // 
            this.tabAbrir.Controls.Add(this.btnLimpaAbrir);
            this.tabAbrir.Controls.Add(this.btnAbrir);
            this.tabAbrir.Controls.Add(this.tbxCep);
            this.tabAbrir.Controls.Add(this.tbxUF);
            this.tabAbrir.Controls.Add(this.tbxMunicipio);
            this.tabAbrir.Controls.Add(this.tbxCmun);
            this.tabAbrir.Controls.Add(this.tbxBairro);
            this.tabAbrir.Controls.Add(this.tbxNum);
            this.tabAbrir.Controls.Add(this.tbxLogradouro);
            this.tabAbrir.Controls.Add(this.tbxNome);
            this.tabAbrir.Controls.Add(this.tbxCpf);
            this.tabAbrir.Controls.Add(this.tbxSerie);
            this.tabAbrir.Controls.Add(this.tbxNnf);
            this.tabAbrir.Controls.Add(this.label11);
            this.tabAbrir.Controls.Add(this.label10);
            this.tabAbrir.Controls.Add(this.label9);
            this.tabAbrir.Controls.Add(this.label8);
            this.tabAbrir.Controls.Add(this.label7);
            this.tabAbrir.Controls.Add(this.label6);
            this.tabAbrir.Controls.Add(this.label5);
            this.tabAbrir.Controls.Add(this.label4);
            this.tabAbrir.Controls.Add(this.label3);
            this.tabAbrir.Controls.Add(this.label2);
            this.tabAbrir.Controls.Add(this.label1);
            this.tabAbrir.Controls.Add(this.cbxAbrir);
            this.tabAbrir.Location = new System.Drawing.Point(4, 50);
            this.tabAbrir.Name = "tabAbrir";
            this.tabAbrir.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbrir.Size = new System.Drawing.Size(742, 381);
            this.tabAbrir.TabIndex = 0;
            this.tabAbrir.Text = "Abrir Venda";
            this.tabAbrir.UseVisualStyleBackColor = true;
            // 
            // btnLimpaAbrir
            // 
            this.btnLimpaAbrir.Location = new System.Drawing.Point(9, 267);
            this.btnLimpaAbrir.Name = "btnLimpaAbrir";
            this.btnLimpaAbrir.Size = new System.Drawing.Size(173, 34);
            this.btnLimpaAbrir.TabIndex = 24;
            this.btnLimpaAbrir.Text = "Limpar Dados";
            this.btnLimpaAbrir.UseVisualStyleBackColor = true;
            this.btnLimpaAbrir.Click += new System.EventHandler(this.btnLimpaAbrir_Click);
            // 
            // btnAbrir
            // 
            this.btnAbrir.Location = new System.Drawing.Point(389, 267);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(338, 34);
            this.btnAbrir.TabIndex = 23;
            this.btnAbrir.Text = "Executar Abrir";
            this.btnAbrir.UseVisualStyleBackColor = true;
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // tbxCep
            // 
            this.tbxCep.Enabled = false;
            this.tbxCep.Location = new System.Drawing.Point(605, 227);
            this.tbxCep.Name = "tbxCep";
            this.tbxCep.Size = new System.Drawing.Size(122, 24);
            this.tbxCep.TabIndex = 22;
            // 
            // tbxUF
            // 
            this.tbxUF.Enabled = false;
            this.tbxUF.Location = new System.Drawing.Point(479, 227);
            this.tbxUF.Name = "tbxUF";
            this.tbxUF.Size = new System.Drawing.Size(63, 24);
            this.tbxUF.TabIndex = 21;
            // 
            // tbxMunicipio
            // 
            this.tbxMunicipio.Enabled = false;
            this.tbxMunicipio.Location = new System.Drawing.Point(79, 225);
            this.tbxMunicipio.Name = "tbxMunicipio";
            this.tbxMunicipio.Size = new System.Drawing.Size(338, 24);
            this.tbxMunicipio.TabIndex = 20;
            // 
            // tbxCmun
            // 
            this.tbxCmun.Enabled = false;
            this.tbxCmun.Location = new System.Drawing.Point(605, 191);
            this.tbxCmun.Name = "tbxCmun";
            this.tbxCmun.Size = new System.Drawing.Size(122, 24);
            this.tbxCmun.TabIndex = 19;
            // 
            // tbxBairro
            // 
            this.tbxBairro.Enabled = false;
            this.tbxBairro.Location = new System.Drawing.Point(202, 191);
            this.tbxBairro.Name = "tbxBairro";
            this.tbxBairro.Size = new System.Drawing.Size(272, 24);
            this.tbxBairro.TabIndex = 18;
            // 
            // tbxNum
            // 
            this.tbxNum.Enabled = false;
            this.tbxNum.Location = new System.Drawing.Point(36, 191);
            this.tbxNum.Name = "tbxNum";
            this.tbxNum.Size = new System.Drawing.Size(110, 24);
            this.tbxNum.TabIndex = 17;
            // 
            // tbxLogradouro
            // 
            this.tbxLogradouro.Enabled = false;
            this.tbxLogradouro.Location = new System.Drawing.Point(99, 155);
            this.tbxLogradouro.Name = "tbxLogradouro";
            this.tbxLogradouro.Size = new System.Drawing.Size(628, 24);
            this.tbxLogradouro.TabIndex = 16;
            // 
            // tbxNome
            // 
            this.tbxNome.Enabled = false;
            this.tbxNome.Location = new System.Drawing.Point(63, 120);
            this.tbxNome.Name = "tbxNome";
            this.tbxNome.Size = new System.Drawing.Size(664, 24);
            this.tbxNome.TabIndex = 15;
            // 
            // tbxCpf
            // 
            this.tbxCpf.Enabled = false;
            this.tbxCpf.Location = new System.Drawing.Point(63, 88);
            this.tbxCpf.Name = "tbxCpf";
            this.tbxCpf.Size = new System.Drawing.Size(150, 24);
            this.tbxCpf.TabIndex = 14;
            // 
            // tbxSerie
            // 
            this.tbxSerie.Enabled = false;
            this.tbxSerie.Location = new System.Drawing.Point(270, 55);
            this.tbxSerie.Name = "tbxSerie";
            this.tbxSerie.Size = new System.Drawing.Size(100, 24);
            this.tbxSerie.TabIndex = 13;
            // 
            // tbxNnf
            // 
            this.tbxNnf.Enabled = false;
            this.tbxNnf.Location = new System.Drawing.Point(84, 55);
            this.tbxNnf.Name = "tbxNnf";
            this.tbxNnf.Size = new System.Drawing.Size(113, 24);
            this.tbxNnf.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(219, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 18);
            this.label11.TabIndex = 11;
            this.label11.Text = "Série:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 18);
            this.label10.TabIndex = 10;
            this.label10.Text = "Num.Nota:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(563, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 18);
            this.label9.TabIndex = 9;
            this.label9.Text = "CEP:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(444, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 18);
            this.label8.TabIndex = 8;
            this.label8.Text = "UF:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 18);
            this.label7.TabIndex = 7;
            this.label7.Text = "Município:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(498, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "Cód. Município:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(152, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 18);
            this.label5.TabIndex = 5;
            this.label5.Text = "Bairro:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 18);
            this.label4.TabIndex = 4;
            this.label4.Text = "Nº:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Logradouro:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "CPF:";
            // 
            // cbxAbrir
            // 
            this.cbxAbrir.FormattingEnabled = true;
            this.cbxAbrir.Items.AddRange(new object[] {
 @"aCFAbrir_NFCe (9 parametros)" ,
 @"aCFAbrirNumSerie_NFCe (11 parametros)"
            });
            this.cbxAbrir.Location = new System.Drawing.Point(11, 10);
            this.cbxAbrir.Name = "cbxAbrir";
            this.cbxAbrir.Size = new System.Drawing.Size(716, 26);
            this.cbxAbrir.TabIndex = 0;
            this.cbxAbrir.Text = "(Escolha um método)";
            this.cbxAbrir.SelectedIndexChanged += new System.EventHandler(this.cbxAbrir_SelectedIndexChanged);
            // 
            // tabConfiguraItem
            // 
            this.tabConfiguraItem.Controls.Add(this.btnLimpaCfg);
            this.tabConfiguraItem.Controls.Add(this.btnExecutarConfig);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro13);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro12);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro11);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro10);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro09);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro08);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro07);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro06);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro05);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro04);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro03);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro02);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro01);
            this.tabConfiguraItem.Controls.Add(this.tbxParametro00);
            this.tabConfiguraItem.Controls.Add(this.lblParam13);
            this.tabConfiguraItem.Controls.Add(this.lblParam12);
            this.tabConfiguraItem.Controls.Add(this.lblParam11);
            this.tabConfiguraItem.Controls.Add(this.lblParam10);
            this.tabConfiguraItem.Controls.Add(this.lblParam09);
            this.tabConfiguraItem.Controls.Add(this.lblParam08);
            this.tabConfiguraItem.Controls.Add(this.lblParam07);
            this.tabConfiguraItem.Controls.Add(this.lblParam06);
            this.tabConfiguraItem.Controls.Add(this.lblParam05);
            this.tabConfiguraItem.Controls.Add(this.lblParam04);
            this.tabConfiguraItem.Controls.Add(this.lblParam03);
            this.tabConfiguraItem.Controls.Add(this.lblParam02);
            this.tabConfiguraItem.Controls.Add(this.lblParam01);
            this.tabConfiguraItem.Controls.Add(this.lblParam00);
            this.tabConfiguraItem.Controls.Add(this.cbxConfigItens);
            this.tabConfiguraItem.Location = new System.Drawing.Point(4, 50);
            this.tabConfiguraItem.Name = "tabConfiguraItem";
            this.tabConfiguraItem.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfiguraItem.Size = new System.Drawing.Size(742, 381);
            this.tabConfiguraItem.TabIndex = 1;
            this.tabConfiguraItem.Text = "Configurar Item";
            this.tabConfiguraItem.UseVisualStyleBackColor = true;
            // 
            // btnLimpaCfg
            // 
            this.btnLimpaCfg.Location = new System.Drawing.Point(10, 328);
            this.btnLimpaCfg.Name = "btnLimpaCfg";
            this.btnLimpaCfg.Size = new System.Drawing.Size(180, 34);
            this.btnLimpaCfg.TabIndex = 30;
            this.btnLimpaCfg.Text = "Limpar Configuração";
            this.btnLimpaCfg.UseVisualStyleBackColor = true;
            this.btnLimpaCfg.Click += new System.EventHandler(this.btnLimpaCfg_Click);
            // 
            // btnExecutarConfig
            // 
            this.btnExecutarConfig.Location = new System.Drawing.Point(389, 325);
            this.btnExecutarConfig.Name = "btnExecutarConfig";
            this.btnExecutarConfig.Size = new System.Drawing.Size(338, 34);
            this.btnExecutarConfig.TabIndex = 29;
            this.btnExecutarConfig.Text = "Executar Configuração";
            this.btnExecutarConfig.UseVisualStyleBackColor = true;
            this.btnExecutarConfig.Click += new System.EventHandler(this.btnExecutarConfig_Click);
            // 
            // tbxParametro13
            // 
            this.tbxParametro13.Enabled = false;
            this.tbxParametro13.Location = new System.Drawing.Point(11, 290);
            this.tbxParametro13.Name = "tbxParametro13";
            this.tbxParametro13.Size = new System.Drawing.Size(716, 24);
            this.tbxParametro13.TabIndex = 28;
            // 
            // tbxParametro12
            // 
            this.tbxParametro12.Enabled = false;
            this.tbxParametro12.Location = new System.Drawing.Point(12, 245);
            this.tbxParametro12.Name = "tbxParametro12";
            this.tbxParametro12.Size = new System.Drawing.Size(715, 24);
            this.tbxParametro12.TabIndex = 27;
            // 
            // tbxParametro11
            // 
            this.tbxParametro11.Enabled = false;
            this.tbxParametro11.Location = new System.Drawing.Point(507, 200);
            this.tbxParametro11.Name = "tbxParametro11";
            this.tbxParametro11.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro11.TabIndex = 26;
            // 
            // tbxParametro10
            // 
            this.tbxParametro10.Enabled = false;
            this.tbxParametro10.Location = new System.Drawing.Point(258, 201);
            this.tbxParametro10.Name = "tbxParametro10";
            this.tbxParametro10.Size = new System.Drawing.Size(213, 24);
            this.tbxParametro10.TabIndex = 25;
            // 
            // tbxParametro09
            // 
            this.tbxParametro09.Enabled = false;
            this.tbxParametro09.Location = new System.Drawing.Point(11, 200);
            this.tbxParametro09.Name = "tbxParametro09";
            this.tbxParametro09.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro09.TabIndex = 24;
            // 
            // tbxParametro08
            // 
            this.tbxParametro08.Enabled = false;
            this.tbxParametro08.Location = new System.Drawing.Point(507, 155);
            this.tbxParametro08.Name = "tbxParametro08";
            this.tbxParametro08.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro08.TabIndex = 23;
            // 
            // tbxParametro07
            // 
            this.tbxParametro07.Enabled = false;
            this.tbxParametro07.Location = new System.Drawing.Point(258, 155);
            this.tbxParametro07.Name = "tbxParametro07";
            this.tbxParametro07.Size = new System.Drawing.Size(213, 24);
            this.tbxParametro07.TabIndex = 22;
            // 
            // tbxParametro06
            // 
            this.tbxParametro06.Enabled = false;
            this.tbxParametro06.Location = new System.Drawing.Point(11, 155);
            this.tbxParametro06.Name = "tbxParametro06";
            this.tbxParametro06.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro06.TabIndex = 21;
            // 
            // tbxParametro05
            // 
            this.tbxParametro05.Enabled = false;
            this.tbxParametro05.Location = new System.Drawing.Point(507, 111);
            this.tbxParametro05.Name = "tbxParametro05";
            this.tbxParametro05.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro05.TabIndex = 20;
            // 
            // tbxParametro04
            // 
            this.tbxParametro04.Enabled = false;
            this.tbxParametro04.Location = new System.Drawing.Point(258, 111);
            this.tbxParametro04.Name = "tbxParametro04";
            this.tbxParametro04.Size = new System.Drawing.Size(213, 24);
            this.tbxParametro04.TabIndex = 19;
            // 
            // tbxParametro03
            // 
            this.tbxParametro03.Enabled = false;
            this.tbxParametro03.Location = new System.Drawing.Point(12, 111);
            this.tbxParametro03.Name = "tbxParametro03";
            this.tbxParametro03.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro03.TabIndex = 18;
            // 
            // tbxParametro02
            // 
            this.tbxParametro02.Enabled = false;
            this.tbxParametro02.Location = new System.Drawing.Point(507, 66);
            this.tbxParametro02.Name = "tbxParametro02";
            this.tbxParametro02.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro02.TabIndex = 17;
            // 
            // tbxParametro01
            // 
            this.tbxParametro01.Enabled = false;
            this.tbxParametro01.Location = new System.Drawing.Point(258, 66);
            this.tbxParametro01.Name = "tbxParametro01";
            this.tbxParametro01.Size = new System.Drawing.Size(213, 24);
            this.tbxParametro01.TabIndex = 16;
            // 
            // tbxParametro00
            // 
            this.tbxParametro00.Enabled = false;
            this.tbxParametro00.Location = new System.Drawing.Point(12, 66);
            this.tbxParametro00.Name = "tbxParametro00";
            this.tbxParametro00.Size = new System.Drawing.Size(218, 24);
            this.tbxParametro00.TabIndex = 15;
            // 
            // lblParam13
            // 
            this.lblParam13.AutoSize = true;
            this.lblParam13.Location = new System.Drawing.Point(14, 270);
            this.lblParam13.Name = "lblParam13";
            this.lblParam13.Size = new System.Drawing.Size(13, 18);
            this.lblParam13.TabIndex = 14;
            this.lblParam13.Text = "-";
            // 
            // lblParam12
            // 
            this.lblParam12.AutoSize = true;
            this.lblParam12.Location = new System.Drawing.Point(15, 225);
            this.lblParam12.Name = "lblParam12";
            this.lblParam12.Size = new System.Drawing.Size(13, 18);
            this.lblParam12.TabIndex = 13;
            this.lblParam12.Text = "-";
            // 
            // lblParam11
            // 
            this.lblParam11.AutoSize = true;
            this.lblParam11.Location = new System.Drawing.Point(512, 181);
            this.lblParam11.Name = "lblParam11";
            this.lblParam11.Size = new System.Drawing.Size(13, 18);
            this.lblParam11.TabIndex = 12;
            this.lblParam11.Text = "-";
            // 
            // lblParam10
            // 
            this.lblParam10.AutoSize = true;
            this.lblParam10.Location = new System.Drawing.Point(261, 181);
            this.lblParam10.Name = "lblParam10";
            this.lblParam10.Size = new System.Drawing.Size(13, 18);
            this.lblParam10.TabIndex = 11;
            this.lblParam10.Text = "-";
            // 
            // lblParam09
            // 
            this.lblParam09.AutoSize = true;
            this.lblParam09.Location = new System.Drawing.Point(15, 180);
            this.lblParam09.Name = "lblParam09";
            this.lblParam09.Size = new System.Drawing.Size(13, 18);
            this.lblParam09.TabIndex = 10;
            this.lblParam09.Text = "-";
            // 
            // lblParam08
            // 
            this.lblParam08.AutoSize = true;
            this.lblParam08.Location = new System.Drawing.Point(513, 136);
            this.lblParam08.Name = "lblParam08";
            this.lblParam08.Size = new System.Drawing.Size(13, 18);
            this.lblParam08.TabIndex = 9;
            this.lblParam08.Text = "-";
            // 
            // lblParam07
            // 
            this.lblParam07.AutoSize = true;
            this.lblParam07.Location = new System.Drawing.Point(266, 136);
            this.lblParam07.Name = "lblParam07";
            this.lblParam07.Size = new System.Drawing.Size(13, 18);
            this.lblParam07.TabIndex = 8;
            this.lblParam07.Text = "-";
            // 
            // lblParam06
            // 
            this.lblParam06.AutoSize = true;
            this.lblParam06.Location = new System.Drawing.Point(13, 136);
            this.lblParam06.Name = "lblParam06";
            this.lblParam06.Size = new System.Drawing.Size(13, 18);
            this.lblParam06.TabIndex = 7;
            this.lblParam06.Text = "-";
            // 
            // lblParam05
            // 
            this.lblParam05.AutoSize = true;
            this.lblParam05.Location = new System.Drawing.Point(513, 92);
            this.lblParam05.Name = "lblParam05";
            this.lblParam05.Size = new System.Drawing.Size(13, 18);
            this.lblParam05.TabIndex = 6;
            this.lblParam05.Text = "-";
            // 
            // lblParam04
            // 
            this.lblParam04.AutoSize = true;
            this.lblParam04.Location = new System.Drawing.Point(262, 91);
            this.lblParam04.Name = "lblParam04";
            this.lblParam04.Size = new System.Drawing.Size(13, 18);
            this.lblParam04.TabIndex = 5;
            this.lblParam04.Text = "-";
            // 
            // lblParam03
            // 
            this.lblParam03.AutoSize = true;
            this.lblParam03.Location = new System.Drawing.Point(15, 91);
            this.lblParam03.Name = "lblParam03";
            this.lblParam03.Size = new System.Drawing.Size(13, 18);
            this.lblParam03.TabIndex = 4;
            this.lblParam03.Text = "-";
            // 
            // lblParam02
            // 
            this.lblParam02.AutoSize = true;
            this.lblParam02.Location = new System.Drawing.Point(510, 45);
            this.lblParam02.Name = "lblParam02";
            this.lblParam02.Size = new System.Drawing.Size(13, 18);
            this.lblParam02.TabIndex = 3;
            this.lblParam02.Text = "-";
            // 
            // lblParam01
            // 
            this.lblParam01.AutoSize = true;
            this.lblParam01.Location = new System.Drawing.Point(267, 45);
            this.lblParam01.Name = "lblParam01";
            this.lblParam01.Size = new System.Drawing.Size(13, 18);
            this.lblParam01.TabIndex = 2;
            this.lblParam01.Text = "-";
            // 
            // lblParam00
            // 
            this.lblParam00.AutoSize = true;
            this.lblParam00.Location = new System.Drawing.Point(15, 45);
            this.lblParam00.Name = "lblParam00";
            this.lblParam00.Size = new System.Drawing.Size(13, 18);
            this.lblParam00.TabIndex = 1;
            this.lblParam00.Text = "-";
            // 
            // cbxConfigItens
            // 
            this.cbxConfigItens.FormattingEnabled = true;
            this.cbxConfigItens.Items.AddRange(new object[] {
  "aCFConfImposto_NFCe (strNomeImposto, strParametros)" ,
  "aCFConfLeiImposto_NFCe ( 7 parâmetros)" ,
  "aCFConfCombustivel_NFCe ( 14 parâmetros)" ,
  "aCFConfRastro_NFCe ( strParametros)"
            });
            this.cbxConfigItens.Location = new System.Drawing.Point(10, 18);
            this.cbxConfigItens.Name = "cbxConfigItens";
            this.cbxConfigItens.Size = new System.Drawing.Size(717, 26);
            this.cbxConfigItens.TabIndex = 0;
            this.cbxConfigItens.Text = "(Escolha um método)";
            this.cbxConfigItens.SelectedIndexChanged += new System.EventHandler(this.cbxConfigItens_SelectedIndexChanged);
            // 
            // tabVender
            // 
            this.tabVender.Controls.Add(this.btnLimpaItem);
            this.tabVender.Controls.Add(this.btnVender);
            this.tabVender.Controls.Add(this.tbxVMParam);
            this.tabVender.Controls.Add(this.tbxVDescricao);
            this.tabVender.Controls.Add(this.tbxVunMed);
            this.tabVender.Controls.Add(this.tbxVCfop);
            this.tabVender.Controls.Add(this.tbxVNCM);
            this.tabVender.Controls.Add(this.tbxVCodigo);
            this.tabVender.Controls.Add(this.tbxVVlrDA);
            this.tabVender.Controls.Add(this.cbxVTpDA);
            this.tabVender.Controls.Add(this.tbxVVlrUnit);
            this.tabVender.Controls.Add(this.tbxVQtde);
            this.tabVender.Controls.Add(this.tbxVAliq);
            this.tabVender.Controls.Add(this.label22);
            this.tabVender.Controls.Add(this.label21);
            this.tabVender.Controls.Add(this.label20);
            this.tabVender.Controls.Add(this.label19);
            this.tabVender.Controls.Add(this.label18);
            this.tabVender.Controls.Add(this.label17);
            this.tabVender.Controls.Add(this.label16);
            this.tabVender.Controls.Add(this.label15);
            this.tabVender.Controls.Add(this.label14);
            this.tabVender.Controls.Add(this.label13);
            this.tabVender.Controls.Add(this.label12);
            this.tabVender.Controls.Add(this.cbxVender);
            this.tabVender.Location = new System.Drawing.Point(4, 50);
            this.tabVender.Name = "tabVender";
            this.tabVender.Size = new System.Drawing.Size(742, 381);
            this.tabVender.TabIndex = 2;
            this.tabVender.Text = "Vender Item";
            this.tabVender.UseVisualStyleBackColor = true;
            // 
            // btnLimpaItem
            // 
            this.btnLimpaItem.Location = new System.Drawing.Point(11, 223);
            this.btnLimpaItem.Name = "btnLimpaItem";
            this.btnLimpaItem.Size = new System.Drawing.Size(202, 34);
            this.btnLimpaItem.TabIndex = 24;
            this.btnLimpaItem.Text = "Limpar Item";
            this.btnLimpaItem.UseVisualStyleBackColor = true;
            this.btnLimpaItem.Click += new System.EventHandler(this.btnLimpaItem_Click);
            // 
            // btnVender
            // 
            this.btnVender.Location = new System.Drawing.Point(389, 223);
            this.btnVender.Name = "btnVender";
            this.btnVender.Size = new System.Drawing.Size(338, 34);
            this.btnVender.TabIndex = 23;
            this.btnVender.Text = "Executar Vender Item";
            this.btnVender.UseVisualStyleBackColor = true;
            this.btnVender.Click += new System.EventHandler(this.btnVender_Click);
            // 
            // tbxVMParam
            // 
            this.tbxVMParam.Enabled = false;
            this.tbxVMParam.Location = new System.Drawing.Point(121, 190);
            this.tbxVMParam.Name = "tbxVMParam";
            this.tbxVMParam.Size = new System.Drawing.Size(606, 24);
            this.tbxVMParam.TabIndex = 22;
            // 
            // tbxVDescricao
            // 
            this.tbxVDescricao.Enabled = false;
            this.tbxVDescricao.Location = new System.Drawing.Point(86, 158);
            this.tbxVDescricao.Name = "tbxVDescricao";
            this.tbxVDescricao.Size = new System.Drawing.Size(641, 24);
            this.tbxVDescricao.TabIndex = 21;
            // 
            // tbxVunMed
            // 
            this.tbxVunMed.Enabled = false;
            this.tbxVunMed.Location = new System.Drawing.Point(567, 126);
            this.tbxVunMed.Name = "tbxVunMed";
            this.tbxVunMed.Size = new System.Drawing.Size(160, 24);
            this.tbxVunMed.TabIndex = 20;
            // 
            // tbxVCfop
            // 
            this.tbxVCfop.Enabled = false;
            this.tbxVCfop.Location = new System.Drawing.Point(309, 126);
            this.tbxVCfop.Name = "tbxVCfop";
            this.tbxVCfop.Size = new System.Drawing.Size(122, 24);
            this.tbxVCfop.TabIndex = 19;
            // 
            // tbxVNCM
            // 
            this.tbxVNCM.Enabled = false;
            this.tbxVNCM.Location = new System.Drawing.Point(55, 126);
            this.tbxVNCM.Name = "tbxVNCM";
            this.tbxVNCM.Size = new System.Drawing.Size(127, 24);
            this.tbxVNCM.TabIndex = 18;
            // 
            // tbxVCodigo
            // 
            this.tbxVCodigo.Enabled = false;
            this.tbxVCodigo.Location = new System.Drawing.Point(546, 91);
            this.tbxVCodigo.Name = "tbxVCodigo";
            this.tbxVCodigo.Size = new System.Drawing.Size(180, 24);
            this.tbxVCodigo.TabIndex = 17;
            // 
            // tbxVVlrDA
            // 
            this.tbxVVlrDA.Enabled = false;
            this.tbxVVlrDA.Location = new System.Drawing.Point(327, 91);
            this.tbxVVlrDA.Name = "tbxVVlrDA";
            this.tbxVVlrDA.Size = new System.Drawing.Size(104, 24);
            this.tbxVVlrDA.TabIndex = 16;
            // 
            // cbxVTpDA
            // 
            this.cbxVTpDA.Enabled = false;
            this.cbxVTpDA.FormattingEnabled = true;
            this.cbxVTpDA.Items.AddRange(new object[] {
   @"D$",
   @"A$",
   @"D%",
   @"A%"
            });
            this.cbxVTpDA.Location = new System.Drawing.Point(129, 91);
            this.cbxVTpDA.Name = "cbxVTpDA";
            this.cbxVTpDA.Size = new System.Drawing.Size(53, 26);
            this.cbxVTpDA.TabIndex = 15;
            // 
            // tbxVVlrUnit
            // 
            this.tbxVVlrUnit.Enabled = false;
            this.tbxVVlrUnit.Location = new System.Drawing.Point(557, 59);
            this.tbxVVlrUnit.Name = "tbxVVlrUnit";
            this.tbxVVlrUnit.Size = new System.Drawing.Size(169, 24);
            this.tbxVVlrUnit.TabIndex = 14;
            // 
            // tbxVQtde
            // 
            this.tbxVQtde.Enabled = false;
            this.tbxVQtde.Location = new System.Drawing.Point(295, 59);
            this.tbxVQtde.Name = "tbxVQtde";
            this.tbxVQtde.Size = new System.Drawing.Size(136, 24);
            this.tbxVQtde.TabIndex = 13;
            // 
            // tbxVAliq
            // 
            this.tbxVAliq.Enabled = false;
            this.tbxVAliq.Location = new System.Drawing.Point(72, 59);
            this.tbxVAliq.Name = "tbxVAliq";
            this.tbxVAliq.Size = new System.Drawing.Size(110, 24);
            this.tbxVAliq.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 193);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 18);
            this.label22.TabIndex = 11;
            this.label22.Text = "Metaparametro:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 161);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 18);
            this.label21.TabIndex = 10;
            this.label21.Text = "Descrição:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(463, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 18);
            this.label20.TabIndex = 9;
            this.label20.Text = "Un. Medida:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(240, 129);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 18);
            this.label19.TabIndex = 8;
            this.label19.Text = "CFOP:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 18);
            this.label18.TabIndex = 7;
            this.label18.Text = "NCM:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(463, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 18);
            this.label17.TabIndex = 6;
            this.label17.Text = "Cod.Item:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(203, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(127, 18);
            this.label16.TabIndex = 5;
            this.label16.Text = "Valor Desc/Acres:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 18);
            this.label15.TabIndex = 4;
            this.label15.Text = "Tipo Desc/Acres:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(463, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 18);
            this.label14.TabIndex = 3;
            this.label14.Text = "Preço Unit.:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(203, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 18);
            this.label13.TabIndex = 2;
            this.label13.Text = "Quantidade:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 18);
            this.label12.TabIndex = 1;
            this.label12.Text = "Aliquota:";
            // 
            // cbxVender
            // 
            this.cbxVender.FormattingEnabled = true;
            this.cbxVender.Items.AddRange(new object[] {
   @"aCFVenderCompleto_NFCe ( 11 Parametros)",
   @"aCFVenderXml_NFCe  ( strXML)" 
            });
            this.cbxVender.Location = new System.Drawing.Point(10, 9);
            this.cbxVender.Name = "cbxVender";
            this.cbxVender.Size = new System.Drawing.Size(717, 26);
            this.cbxVender.TabIndex = 0;
            this.cbxVender.Text = "(Escolha um método)";
            this.cbxVender.SelectedIndexChanged += new System.EventHandler(this.cbxVender_SelectedIndexChanged);
            // 
            // tabADCItens
            // 
            this.tabADCItens.Controls.Add(this.btnExecutarDACItem);
            this.tabADCItens.Controls.Add(this.tbxVlrDescAcre);
            this.tabADCItens.Controls.Add(this.lblValorQtd);
            this.tabADCItens.Controls.Add(this.cbxITpDA);
            this.tabADCItens.Controls.Add(this.lblTipoDA);
            this.tabADCItens.Controls.Add(this.tbxNumItem);
            this.tabADCItens.Controls.Add(this.cbxADCItens);
            this.tabADCItens.Controls.Add(this.label23);
            this.tabADCItens.Location = new System.Drawing.Point(4, 50);
            this.tabADCItens.Name = "tabADCItens";
            this.tabADCItens.Size = new System.Drawing.Size(742, 381);
            this.tabADCItens.TabIndex = 3;
            this.tabADCItens.Text = "Acres/ Desc ou Canc Itens";
            this.tabADCItens.UseVisualStyleBackColor = true;
            // 
            // btnExecutarDACItem
            // 
            this.btnExecutarDACItem.Location = new System.Drawing.Point(389, 247);
            this.btnExecutarDACItem.Name = "btnExecutarDACItem";
            this.btnExecutarDACItem.Size = new System.Drawing.Size(338, 49);
            this.btnExecutarDACItem.TabIndex = 7;
            this.btnExecutarDACItem.Text = "Executar Desc/ Acresc ou Cancelamento";
            this.btnExecutarDACItem.UseVisualStyleBackColor = true;
            this.btnExecutarDACItem.Click += new System.EventHandler(this.btnExecutarDACItem_Click);
            // 
            // tbxVlrDescAcre
            // 
            this.tbxVlrDescAcre.Enabled = false;
            this.tbxVlrDescAcre.Location = new System.Drawing.Point(16, 196);
            this.tbxVlrDescAcre.Name = "tbxVlrDescAcre";
            this.tbxVlrDescAcre.Size = new System.Drawing.Size(190, 24);
            this.tbxVlrDescAcre.TabIndex = 6;
            // 
            // lblValorQtd
            // 
            this.lblValorQtd.AutoSize = true;
            this.lblValorQtd.Location = new System.Drawing.Point(16, 176);
            this.lblValorQtd.Name = "lblValorQtd";
            this.lblValorQtd.Size = new System.Drawing.Size(13, 18);
            this.lblValorQtd.TabIndex = 5;
            this.lblValorQtd.Text = "-";
            // 
            // cbxITpDA
            // 
            this.cbxITpDA.Enabled = false;
            this.cbxITpDA.FormattingEnabled = true;
            this.cbxITpDA.Items.AddRange(new object[] {
    @"$ - em valor",
    @"% - em percentual"
            });
            this.cbxITpDA.Location = new System.Drawing.Point(16, 135);
            this.cbxITpDA.Name = "cbxITpDA";
            this.cbxITpDA.Size = new System.Drawing.Size(194, 26);
            this.cbxITpDA.TabIndex = 4;
            // 
            // lblTipoDA
            // 
            this.lblTipoDA.AutoSize = true;
            this.lblTipoDA.Location = new System.Drawing.Point(18, 110);
            this.lblTipoDA.Name = "lblTipoDA";
            this.lblTipoDA.Size = new System.Drawing.Size(13, 18);
            this.lblTipoDA.TabIndex = 3;
            this.lblTipoDA.Text = "-";
            // 
            // tbxNumItem
            // 
            this.tbxNumItem.Enabled = false;
            this.tbxNumItem.Location = new System.Drawing.Point(11, 78);
            this.tbxNumItem.Name = "tbxNumItem";
            this.tbxNumItem.Size = new System.Drawing.Size(100, 24);
            this.tbxNumItem.TabIndex = 2;
            // 
            // cbxADCItens
            // 
            this.cbxADCItens.FormattingEnabled = true;
            this.cbxADCItens.Items.AddRange(new object[] {
  @"aCFLancarAcrescimoItem_NFCe ( strNumItem,  strTipoAcresc,  strValorAcresc)",
  @"aCFLancarDescontoItem_NFCe ( strNumItem,  strTipoDesc,  strValorDesc)",
  @"aCFCancelarAcrescimoItem_NFCe ( strNumItem)",
  @"aCFCancelarDescontoItem_NFCe ( strNumItem)",
  @"aCFCancelarItemParcial_NFCe ( strNumItem,  strQuant)",
  @"aCFCancelarItem_NFCe ( strNumItem)"
            });
            this.cbxADCItens.Location = new System.Drawing.Point(11, 12);
            this.cbxADCItens.Name = "cbxADCItens";
            this.cbxADCItens.Size = new System.Drawing.Size(716, 26);
            this.cbxADCItens.TabIndex = 1;
            this.cbxADCItens.Text = "(Escolha um método)";
            this.cbxADCItens.SelectedIndexChanged += new System.EventHandler(this.cbxADCItens_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 18);
            this.label23.TabIndex = 0;
            this.label23.Text = "Número Item:";
            // 
            // tabTotalizar
            // 
            this.tabTotalizar.Controls.Add(this.gbxIdentificar);
            this.tabTotalizar.Controls.Add(this.gbxTotalizar);
            this.tabTotalizar.Location = new System.Drawing.Point(4, 50);
            this.tabTotalizar.Name = "tabTotalizar";
            this.tabTotalizar.Size = new System.Drawing.Size(742, 381);
            this.tabTotalizar.TabIndex = 4;
            this.tabTotalizar.Text = "Totalizar/ Identificar";
            this.tabTotalizar.UseVisualStyleBackColor = true;
            // 
            // gbxIdentificar
            // 
            this.gbxIdentificar.Controls.Add(this.btnIdentificar);
            this.gbxIdentificar.Controls.Add(this.tbxIdEmail);
            this.gbxIdentificar.Controls.Add(this.label35);
            this.gbxIdentificar.Controls.Add(this.tbxIdCEP);
            this.gbxIdentificar.Controls.Add(this.label34);
            this.gbxIdentificar.Controls.Add(this.tbxIdUF);
            this.gbxIdentificar.Controls.Add(this.label33);
            this.gbxIdentificar.Controls.Add(this.tbxIdMunicipio);
            this.gbxIdentificar.Controls.Add(this.label32);
            this.gbxIdentificar.Controls.Add(this.tbxIdCodMun);
            this.gbxIdentificar.Controls.Add(this.label31);
            this.gbxIdentificar.Controls.Add(this.tbxIdBairro);
            this.gbxIdentificar.Controls.Add(this.label30);
            this.gbxIdentificar.Controls.Add(this.tbxIdNum);
            this.gbxIdentificar.Controls.Add(this.label29);
            this.gbxIdentificar.Controls.Add(this.tbxIdLogEnd);
            this.gbxIdentificar.Controls.Add(this.lblLogEnd);
            this.gbxIdentificar.Controls.Add(this.tbxIdIE);
            this.gbxIdentificar.Controls.Add(this.label28);
            this.gbxIdentificar.Controls.Add(this.tbxIdCpfCnpj);
            this.gbxIdentificar.Controls.Add(this.label27);
            this.gbxIdentificar.Controls.Add(this.tbxIdNome);
            this.gbxIdentificar.Controls.Add(this.label26);
            this.gbxIdentificar.Controls.Add(this.cbxIdentificar);
            this.gbxIdentificar.Location = new System.Drawing.Point(10, 134);
            this.gbxIdentificar.Name = "gbxIdentificar";
            this.gbxIdentificar.Size = new System.Drawing.Size(721, 245);
            this.gbxIdentificar.TabIndex = 6;
            this.gbxIdentificar.TabStop = false;
            this.gbxIdentificar.Text = "Identificação:";
            // 
            // btnIdentificar
            // 
            this.btnIdentificar.Location = new System.Drawing.Point(374, 209);
            this.btnIdentificar.Name = "btnIdentificar";
            this.btnIdentificar.Size = new System.Drawing.Size(338, 30);
            this.btnIdentificar.TabIndex = 23;
            this.btnIdentificar.Text = "Executar Identificação";
            this.btnIdentificar.UseVisualStyleBackColor = true;
            this.btnIdentificar.Click += new System.EventHandler(this.btnIdentificar_Click);
            // 
            // tbxIdEmail
            // 
            this.tbxIdEmail.Enabled = false;
            this.tbxIdEmail.Location = new System.Drawing.Point(81, 213);
            this.tbxIdEmail.Name = "tbxIdEmail";
            this.tbxIdEmail.Size = new System.Drawing.Size(283, 24);
            this.tbxIdEmail.TabIndex = 22;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 216);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(54, 18);
            this.label35.TabIndex = 21;
            this.label35.Text = "E-mail:";
            // 
            // tbxIdCEP
            // 
            this.tbxIdCEP.Enabled = false;
            this.tbxIdCEP.Location = new System.Drawing.Point(589, 178);
            this.tbxIdCEP.Name = "tbxIdCEP";
            this.tbxIdCEP.Size = new System.Drawing.Size(123, 24);
            this.tbxIdCEP.TabIndex = 20;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(544, 183);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(43, 18);
            this.label34.TabIndex = 19;
            this.label34.Text = "CEP:";
            // 
            // tbxIdUF
            // 
            this.tbxIdUF.Enabled = false;
            this.tbxIdUF.Location = new System.Drawing.Point(475, 180);
            this.tbxIdUF.Name = "tbxIdUF";
            this.tbxIdUF.Size = new System.Drawing.Size(46, 24);
            this.tbxIdUF.TabIndex = 18;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(446, 183);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 18);
            this.label33.TabIndex = 17;
            this.label33.Text = "UF:";
            // 
            // tbxIdMunicipio
            // 
            this.tbxIdMunicipio.Enabled = false;
            this.tbxIdMunicipio.Location = new System.Drawing.Point(81, 180);
            this.tbxIdMunicipio.Name = "tbxIdMunicipio";
            this.tbxIdMunicipio.Size = new System.Drawing.Size(283, 24);
            this.tbxIdMunicipio.TabIndex = 16;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 183);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(75, 18);
            this.label32.TabIndex = 15;
            this.label32.Text = "Município:";
            // 
            // tbxIdCodMun
            // 
            this.tbxIdCodMun.Enabled = false;
            this.tbxIdCodMun.Location = new System.Drawing.Point(589, 147);
            this.tbxIdCodMun.Name = "tbxIdCodMun";
            this.tbxIdCodMun.Size = new System.Drawing.Size(126, 24);
            this.tbxIdCodMun.TabIndex = 14;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(481, 150);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 18);
            this.label31.TabIndex = 13;
            this.label31.Text = "Cód.Municipio:";
            // 
            // tbxIdBairro
            // 
            this.tbxIdBairro.Enabled = false;
            this.tbxIdBairro.Location = new System.Drawing.Point(272, 150);
            this.tbxIdBairro.Name = "tbxIdBairro";
            this.tbxIdBairro.Size = new System.Drawing.Size(196, 24);
            this.tbxIdBairro.TabIndex = 12;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(220, 150);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(52, 18);
            this.label30.TabIndex = 11;
            this.label30.Text = "Bairro:";
            // 
            // tbxIdNum
            // 
            this.tbxIdNum.Enabled = false;
            this.tbxIdNum.Location = new System.Drawing.Point(81, 150);
            this.tbxIdNum.Name = "tbxIdNum";
            this.tbxIdNum.Size = new System.Drawing.Size(109, 24);
            this.tbxIdNum.TabIndex = 10;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 153);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 18);
            this.label29.TabIndex = 9;
            this.label29.Text = "Numero:";
            // 
            // tbxIdLogEnd
            // 
            this.tbxIdLogEnd.Enabled = false;
            this.tbxIdLogEnd.Location = new System.Drawing.Point(81, 118);
            this.tbxIdLogEnd.Name = "tbxIdLogEnd";
            this.tbxIdLogEnd.Size = new System.Drawing.Size(634, 24);
            this.tbxIdLogEnd.TabIndex = 8;
            // 
            // lblLogEnd
            // 
            this.lblLogEnd.AutoSize = true;
            this.lblLogEnd.Location = new System.Drawing.Point(7, 121);
            this.lblLogEnd.Name = "lblLogEnd";
            this.lblLogEnd.Size = new System.Drawing.Size(13, 18);
            this.lblLogEnd.TabIndex = 7;
            this.lblLogEnd.Text = "-";
            // 
            // tbxIdIE
            // 
            this.tbxIdIE.Enabled = false;
            this.tbxIdIE.Location = new System.Drawing.Point(399, 53);
            this.tbxIdIE.Name = "tbxIdIE";
            this.tbxIdIE.Size = new System.Drawing.Size(145, 24);
            this.tbxIdIE.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(371, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 18);
            this.label28.TabIndex = 5;
            this.label28.Text = "IE:";
            // 
            // tbxIdCpfCnpj
            // 
            this.tbxIdCpfCnpj.Enabled = false;
            this.tbxIdCpfCnpj.Location = new System.Drawing.Point(98, 53);
            this.tbxIdCpfCnpj.Name = "tbxIdCpfCnpj";
            this.tbxIdCpfCnpj.Size = new System.Drawing.Size(233, 24);
            this.tbxIdCpfCnpj.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 56);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 18);
            this.label27.TabIndex = 3;
            this.label27.Text = "CPF/ CNPJ:";
            // 
            // tbxIdNome
            // 
            this.tbxIdNome.Enabled = false;
            this.tbxIdNome.Location = new System.Drawing.Point(57, 86);
            this.tbxIdNome.Name = "tbxIdNome";
            this.tbxIdNome.Size = new System.Drawing.Size(658, 24);
            this.tbxIdNome.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 89);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 18);
            this.label26.TabIndex = 1;
            this.label26.Text = "Nome:";
            // 
            // cbxIdentificar
            // 
            this.cbxIdentificar.FormattingEnabled = true;
            this.cbxIdentificar.Items.AddRange(new object[] {
  @"aCFIdentificarConsumidor_NFCe ( strCPF,  strNome,  strLgr,  strNro,  strBairro,  strcMun,  strMunicipio,  strUF,  strCEP,  strEmail)",
  @"aCFIdentificarTransportadora_NFCe ( strCPF_CNPJ,  strNome,  strIE,  strEndereco,  strMunicipio,  strUF)"
            });
            this.cbxIdentificar.Location = new System.Drawing.Point(10, 20);
            this.cbxIdentificar.Name = "cbxIdentificar";
            this.cbxIdentificar.Size = new System.Drawing.Size(705, 26);
            this.cbxIdentificar.TabIndex = 0;
            this.cbxIdentificar.Text = "(Escolha um método)";
            this.cbxIdentificar.SelectedIndexChanged += new System.EventHandler(this.cbxIdentificar_SelectedIndexChanged);
            // 
            // gbxTotalizar
            // 
            this.gbxTotalizar.Controls.Add(this.cbxTotTpDA);
            this.gbxTotalizar.Controls.Add(this.btnTotaliza);
            this.gbxTotalizar.Controls.Add(this.label24);
            this.gbxTotalizar.Controls.Add(this.tbxTotVlrDA);
            this.gbxTotalizar.Controls.Add(this.label25);
            this.gbxTotalizar.Location = new System.Drawing.Point(8, 3);
            this.gbxTotalizar.Name = "gbxTotalizar";
            this.gbxTotalizar.Size = new System.Drawing.Size(724, 125);
            this.gbxTotalizar.TabIndex = 5;
            this.gbxTotalizar.TabStop = false;
            this.gbxTotalizar.Text = "Totalizar";
            // 
            // cbxTotTpDA
            // 
            this.cbxTotTpDA.FormattingEnabled = true;
            this.cbxTotTpDA.Items.AddRange(new object[] {
   @"D$ - desconto em valor",
   @"D% - desconto em percentual",
   @"A$ - acréscimo em valor",
   @"A% - acréscimo em percentual"
            });
            this.cbxTotTpDA.Location = new System.Drawing.Point(225, 21);
            this.cbxTotTpDA.Name = "cbxTotTpDA";
            this.cbxTotTpDA.Size = new System.Drawing.Size(186, 26);
            this.cbxTotTpDA.TabIndex = 1;
            // 
            // btnTotaliza
            // 
            this.btnTotaliza.Location = new System.Drawing.Point(107, 87);
            this.btnTotaliza.Name = "btnTotaliza";
            this.btnTotaliza.Size = new System.Drawing.Size(483, 30);
            this.btnTotaliza.TabIndex = 4;
            this.btnTotaliza.Text = "aCFTotalizar_NFCe (strTipoDescAcr, strValorDescAcr)";
            this.btnTotaliza.UseVisualStyleBackColor = true;
            this.btnTotaliza.Click += new System.EventHandler(this.btnTotaliza_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(214, 18);
            this.label24.TabIndex = 0;
            this.label24.Text = "Tipo do Desconto/ Acrescimo :";
            // 
            // tbxTotVlrDA
            // 
            this.tbxTotVlrDA.Location = new System.Drawing.Point(225, 54);
            this.tbxTotVlrDA.Name = "tbxTotVlrDA";
            this.tbxTotVlrDA.Size = new System.Drawing.Size(186, 24);
            this.tbxTotVlrDA.TabIndex = 3;
            this.tbxTotVlrDA.Text = "0,00";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 57);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(215, 18);
            this.label25.TabIndex = 2;
            this.label25.Text = "Valor do Desconto/ Acrescimo:";
            // 
            // tabPagar
            // 
            this.tabPagar.Controls.Add(this.btnLimparPg);
            this.tabPagar.Controls.Add(this.btnPagar);
            this.tabPagar.Controls.Add(this.tbxPgParam6);
            this.tabPagar.Controls.Add(this.tbxPgParam5);
            this.tabPagar.Controls.Add(this.tbxPgParam4);
            this.tabPagar.Controls.Add(this.tbxPgParam3);
            this.tabPagar.Controls.Add(this.tbxPgParam2);
            this.tabPagar.Controls.Add(this.tbxPgParam1);
            this.tabPagar.Controls.Add(this.tbxPgParam0);
            this.tabPagar.Controls.Add(this.lblPgParam6);
            this.tabPagar.Controls.Add(this.lblPgParam5);
            this.tabPagar.Controls.Add(this.lblPgParam4);
            this.tabPagar.Controls.Add(this.lblPgParam3);
            this.tabPagar.Controls.Add(this.lblPgParam2);
            this.tabPagar.Controls.Add(this.lblPgParam1);
            this.tabPagar.Controls.Add(this.lblPgParam0);
            this.tabPagar.Controls.Add(this.cbxPagamento);
            this.tabPagar.Location = new System.Drawing.Point(4, 50);
            this.tabPagar.Name = "tabPagar";
            this.tabPagar.Size = new System.Drawing.Size(742, 381);
            this.tabPagar.TabIndex = 5;
            this.tabPagar.Text = "Pagar";
            this.tabPagar.UseVisualStyleBackColor = true;
            // 
            // btnLimparPg
            // 
            this.btnLimparPg.Location = new System.Drawing.Point(10, 244);
            this.btnLimparPg.Name = "btnLimparPg";
            this.btnLimparPg.Size = new System.Drawing.Size(131, 36);
            this.btnLimparPg.TabIndex = 16;
            this.btnLimparPg.Text = "Limpar Dados";
            this.btnLimparPg.UseVisualStyleBackColor = true;
            this.btnLimparPg.Click += new System.EventHandler(this.btnLimparPg_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(389, 242);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(338, 38);
            this.btnPagar.TabIndex = 15;
            this.btnPagar.Text = "Executar Pagamento";
            this.btnPagar.UseVisualStyleBackColor = true;
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // tbxPgParam6
            // 
            this.tbxPgParam6.Enabled = false;
            this.tbxPgParam6.Location = new System.Drawing.Point(10, 208);
            this.tbxPgParam6.Name = "tbxPgParam6";
            this.tbxPgParam6.Size = new System.Drawing.Size(716, 24);
            this.tbxPgParam6.TabIndex = 14;
            // 
            // tbxPgParam5
            // 
            this.tbxPgParam5.Enabled = false;
            this.tbxPgParam5.Location = new System.Drawing.Point(397, 163);
            this.tbxPgParam5.Name = "tbxPgParam5";
            this.tbxPgParam5.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam5.TabIndex = 13;
            // 
            // tbxPgParam4
            // 
            this.tbxPgParam4.Enabled = false;
            this.tbxPgParam4.Location = new System.Drawing.Point(11, 163);
            this.tbxPgParam4.Name = "tbxPgParam4";
            this.tbxPgParam4.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam4.TabIndex = 12;
            // 
            // tbxPgParam3
            // 
            this.tbxPgParam3.Enabled = false;
            this.tbxPgParam3.Location = new System.Drawing.Point(396, 113);
            this.tbxPgParam3.Name = "tbxPgParam3";
            this.tbxPgParam3.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam3.TabIndex = 11;
            // 
            // tbxPgParam2
            // 
            this.tbxPgParam2.Enabled = false;
            this.tbxPgParam2.Location = new System.Drawing.Point(11, 113);
            this.tbxPgParam2.Name = "tbxPgParam2";
            this.tbxPgParam2.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam2.TabIndex = 10;
            // 
            // tbxPgParam1
            // 
            this.tbxPgParam1.Enabled = false;
            this.tbxPgParam1.Location = new System.Drawing.Point(397, 63);
            this.tbxPgParam1.Name = "tbxPgParam1";
            this.tbxPgParam1.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam1.TabIndex = 9;
            // 
            // tbxPgParam0
            // 
            this.tbxPgParam0.Enabled = false;
            this.tbxPgParam0.Location = new System.Drawing.Point(11, 63);
            this.tbxPgParam0.Name = "tbxPgParam0";
            this.tbxPgParam0.Size = new System.Drawing.Size(330, 24);
            this.tbxPgParam0.TabIndex = 8;
            // 
            // lblPgParam6
            // 
            this.lblPgParam6.AutoSize = true;
            this.lblPgParam6.Location = new System.Drawing.Point(8, 188);
            this.lblPgParam6.Name = "lblPgParam6";
            this.lblPgParam6.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam6.TabIndex = 7;
            this.lblPgParam6.Text = "-";
            // 
            // lblPgParam5
            // 
            this.lblPgParam5.AutoSize = true;
            this.lblPgParam5.Location = new System.Drawing.Point(394, 143);
            this.lblPgParam5.Name = "lblPgParam5";
            this.lblPgParam5.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam5.TabIndex = 6;
            this.lblPgParam5.Text = "-";
            // 
            // lblPgParam4
            // 
            this.lblPgParam4.AutoSize = true;
            this.lblPgParam4.Location = new System.Drawing.Point(8, 143);
            this.lblPgParam4.Name = "lblPgParam4";
            this.lblPgParam4.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam4.TabIndex = 5;
            this.lblPgParam4.Text = "-";
            // 
            // lblPgParam3
            // 
            this.lblPgParam3.AutoSize = true;
            this.lblPgParam3.Location = new System.Drawing.Point(393, 93);
            this.lblPgParam3.Name = "lblPgParam3";
            this.lblPgParam3.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam3.TabIndex = 4;
            this.lblPgParam3.Text = "-";
            // 
            // lblPgParam2
            // 
            this.lblPgParam2.AutoSize = true;
            this.lblPgParam2.Location = new System.Drawing.Point(8, 93);
            this.lblPgParam2.Name = "lblPgParam2";
            this.lblPgParam2.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam2.TabIndex = 3;
            this.lblPgParam2.Text = "-";
            // 
            // lblPgParam1
            // 
            this.lblPgParam1.AutoSize = true;
            this.lblPgParam1.Location = new System.Drawing.Point(394, 43);
            this.lblPgParam1.Name = "lblPgParam1";
            this.lblPgParam1.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam1.TabIndex = 2;
            this.lblPgParam1.Text = "-";
            // 
            // lblPgParam0
            // 
            this.lblPgParam0.AutoSize = true;
            this.lblPgParam0.Location = new System.Drawing.Point(8, 43);
            this.lblPgParam0.Name = "lblPgParam0";
            this.lblPgParam0.Size = new System.Drawing.Size(13, 18);
            this.lblPgParam0.TabIndex = 1;
            this.lblPgParam0.Text = "-";
            // 
            // cbxPagamento
            // 
            this.cbxPagamento.FormattingEnabled = true;
            this.cbxPagamento.Items.AddRange(new object[] {
  @"aCFIdentificarCartao_NFCe ( strCNPJ,  strBandeira,  strAutorizacao)",
  @"aCFEfetuarPagamento_NFCe ( strFormaPgto,  strValor)",
  @"aCFEfetuarPagamentoCartao_NFCe ( 7 Parametros)",
  @"aCFEstornarPagamento_NFCe ( strNFPgtoEstornado,  strFPgtoEfetivado,  strValor)"
            });
            this.cbxPagamento.Location = new System.Drawing.Point(10, 8);
            this.cbxPagamento.Name = "cbxPagamento";
            this.cbxPagamento.Size = new System.Drawing.Size(716, 26);
            this.cbxPagamento.TabIndex = 0;
            this.cbxPagamento.Text = "(Escolha um método)";
            this.cbxPagamento.SelectedIndexChanged += new System.EventHandler(this.cbxPagamento_SelectedIndexChanged);
            // 
            // tabEncerrar
            // 
            this.tabEncerrar.Controls.Add(this.label57);
            this.tabEncerrar.Controls.Add(this.btnEncerrar);
            this.tabEncerrar.Controls.Add(this.tbxEncParam2);
            this.tabEncerrar.Controls.Add(this.tbxEncParam1);
            this.tabEncerrar.Controls.Add(this.tbxEncParam0);
            this.tabEncerrar.Controls.Add(this.lblEncParam2);
            this.tabEncerrar.Controls.Add(this.lblEncParam1);
            this.tabEncerrar.Controls.Add(this.lblEncParam0);
            this.tabEncerrar.Controls.Add(this.cbxEncerrar);
            this.tabEncerrar.Location = new System.Drawing.Point(4, 50);
            this.tabEncerrar.Name = "tabEncerrar";
            this.tabEncerrar.Size = new System.Drawing.Size(742, 381);
            this.tabEncerrar.TabIndex = 6;
            this.tabEncerrar.Text = "Encerrar";
            this.tabEncerrar.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(47, 263);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(606, 18);
            this.label57.TabIndex = 8;
            this.label57.Text = "* Na sequencia executa rAvisoErro_NFCE, para ver mensagem de retorno do WebServic" +
    "e.";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEncerrar
            // 
            this.btnEncerrar.Location = new System.Drawing.Point(389, 215);
            this.btnEncerrar.Name = "btnEncerrar";
            this.btnEncerrar.Size = new System.Drawing.Size(338, 40);
            this.btnEncerrar.TabIndex = 7;
            this.btnEncerrar.Text = "Executar Encerramento *";
            this.btnEncerrar.UseVisualStyleBackColor = true;
            this.btnEncerrar.Click += new System.EventHandler(this.btnEncerrar_Click);
            // 
            // tbxEncParam2
            // 
            this.tbxEncParam2.Enabled = false;
            this.tbxEncParam2.Location = new System.Drawing.Point(12, 169);
            this.tbxEncParam2.Name = "tbxEncParam2";
            this.tbxEncParam2.Size = new System.Drawing.Size(714, 24);
            this.tbxEncParam2.TabIndex = 6;
            // 
            // tbxEncParam1
            // 
            this.tbxEncParam1.Enabled = false;
            this.tbxEncParam1.Location = new System.Drawing.Point(12, 119);
            this.tbxEncParam1.Name = "tbxEncParam1";
            this.tbxEncParam1.Size = new System.Drawing.Size(714, 24);
            this.tbxEncParam1.TabIndex = 5;
            // 
            // tbxEncParam0
            // 
            this.tbxEncParam0.Enabled = false;
            this.tbxEncParam0.Location = new System.Drawing.Point(12, 69);
            this.tbxEncParam0.Name = "tbxEncParam0";
            this.tbxEncParam0.Size = new System.Drawing.Size(715, 24);
            this.tbxEncParam0.TabIndex = 4;
            // 
            // lblEncParam2
            // 
            this.lblEncParam2.AutoSize = true;
            this.lblEncParam2.Location = new System.Drawing.Point(13, 149);
            this.lblEncParam2.Name = "lblEncParam2";
            this.lblEncParam2.Size = new System.Drawing.Size(13, 18);
            this.lblEncParam2.TabIndex = 3;
            this.lblEncParam2.Text = "-";
            // 
            // lblEncParam1
            // 
            this.lblEncParam1.AutoSize = true;
            this.lblEncParam1.Location = new System.Drawing.Point(13, 99);
            this.lblEncParam1.Name = "lblEncParam1";
            this.lblEncParam1.Size = new System.Drawing.Size(13, 18);
            this.lblEncParam1.TabIndex = 2;
            this.lblEncParam1.Text = "-";
            // 
            // lblEncParam0
            // 
            this.lblEncParam0.AutoSize = true;
            this.lblEncParam0.Location = new System.Drawing.Point(13, 49);
            this.lblEncParam0.Name = "lblEncParam0";
            this.lblEncParam0.Size = new System.Drawing.Size(13, 18);
            this.lblEncParam0.TabIndex = 1;
            this.lblEncParam0.Text = "-";
            // 
            // cbxEncerrar
            // 
            this.cbxEncerrar.FormattingEnabled = true;
            this.cbxEncerrar.Items.AddRange(new object[] {
  @"aCFMsgPromocional_NFCe ( strMsgPromocional,  strTextoLivre)",
  @"tCFEncerrar_NFCe ( strMsgPromocional)",
  @"tCFEncerrarConfigMsg_NFCe ( strMsgPromo,  strMsgFisco,  strUsoFuturo)"
            });
            this.cbxEncerrar.Location = new System.Drawing.Point(12, 15);
            this.cbxEncerrar.Name = "cbxEncerrar";
            this.cbxEncerrar.Size = new System.Drawing.Size(714, 26);
            this.cbxEncerrar.TabIndex = 0;
            this.cbxEncerrar.Text = "(Escolha um método)";
            this.cbxEncerrar.SelectedIndexChanged += new System.EventHandler(this.cbxEncerrar_SelectedIndexChanged);
            // 
            // tabCancelar
            // 
            this.tabCancelar.Controls.Add(this.btnExecutaCancelar);
            this.tabCancelar.Controls.Add(this.tbxCancMetaparam);
            this.tabCancelar.Controls.Add(this.tbxCancJustifica);
            this.tabCancelar.Controls.Add(this.tbxCancProtAut);
            this.tabCancelar.Controls.Add(this.tbxCancParam2);
            this.tabCancelar.Controls.Add(this.tbxCancParam1);
            this.tabCancelar.Controls.Add(this.tbxCancParam0);
            this.tabCancelar.Controls.Add(this.label41);
            this.tabCancelar.Controls.Add(this.label40);
            this.tabCancelar.Controls.Add(this.label39);
            this.tabCancelar.Controls.Add(this.lblCancParam2);
            this.tabCancelar.Controls.Add(this.lblCancParam1);
            this.tabCancelar.Controls.Add(this.lblCancParam0);
            this.tabCancelar.Controls.Add(this.cbxCancelar);
            this.tabCancelar.Location = new System.Drawing.Point(4, 50);
            this.tabCancelar.Name = "tabCancelar";
            this.tabCancelar.Size = new System.Drawing.Size(742, 381);
            this.tabCancelar.TabIndex = 7;
            this.tabCancelar.Text = "Cancelamentos";
            this.tabCancelar.UseVisualStyleBackColor = true;
            // 
            // btnExecutaCancelar
            // 
            this.btnExecutaCancelar.Location = new System.Drawing.Point(389, 307);
            this.btnExecutaCancelar.Name = "btnExecutaCancelar";
            this.btnExecutaCancelar.Size = new System.Drawing.Size(338, 42);
            this.btnExecutaCancelar.TabIndex = 13;
            this.btnExecutaCancelar.Text = "Executar Cancelamento";
            this.btnExecutaCancelar.UseVisualStyleBackColor = true;
            this.btnExecutaCancelar.Click += new System.EventHandler(this.btnExecutaCancelar_Click);
            // 
            // tbxCancMetaparam
            // 
            this.tbxCancMetaparam.Enabled = false;
            this.tbxCancMetaparam.Location = new System.Drawing.Point(11, 264);
            this.tbxCancMetaparam.Name = "tbxCancMetaparam";
            this.tbxCancMetaparam.Size = new System.Drawing.Size(716, 24);
            this.tbxCancMetaparam.TabIndex = 12;
            // 
            // tbxCancJustifica
            // 
            this.tbxCancJustifica.Enabled = false;
            this.tbxCancJustifica.Location = new System.Drawing.Point(11, 214);
            this.tbxCancJustifica.Name = "tbxCancJustifica";
            this.tbxCancJustifica.Size = new System.Drawing.Size(716, 24);
            this.tbxCancJustifica.TabIndex = 11;
            // 
            // tbxCancProtAut
            // 
            this.tbxCancProtAut.Enabled = false;
            this.tbxCancProtAut.Location = new System.Drawing.Point(11, 164);
            this.tbxCancProtAut.Name = "tbxCancProtAut";
            this.tbxCancProtAut.Size = new System.Drawing.Size(445, 24);
            this.tbxCancProtAut.TabIndex = 10;
            // 
            // tbxCancParam2
            // 
            this.tbxCancParam2.Enabled = false;
            this.tbxCancParam2.Location = new System.Drawing.Point(11, 114);
            this.tbxCancParam2.Name = "tbxCancParam2";
            this.tbxCancParam2.Size = new System.Drawing.Size(445, 24);
            this.tbxCancParam2.TabIndex = 9;
            // 
            // tbxCancParam1
            // 
            this.tbxCancParam1.Enabled = false;
            this.tbxCancParam1.Location = new System.Drawing.Point(282, 64);
            this.tbxCancParam1.Name = "tbxCancParam1";
            this.tbxCancParam1.Size = new System.Drawing.Size(147, 24);
            this.tbxCancParam1.TabIndex = 8;
            // 
            // tbxCancParam0
            // 
            this.tbxCancParam0.Enabled = false;
            this.tbxCancParam0.Location = new System.Drawing.Point(11, 64);
            this.tbxCancParam0.Name = "tbxCancParam0";
            this.tbxCancParam0.Size = new System.Drawing.Size(147, 24);
            this.tbxCancParam0.TabIndex = 7;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(14, 244);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(113, 18);
            this.label41.TabIndex = 6;
            this.label41.Text = "Metaparametro:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 194);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 18);
            this.label40.TabIndex = 5;
            this.label40.Text = "Justificativa:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(14, 144);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(186, 18);
            this.label39.TabIndex = 4;
            this.label39.Text = "Protocolo de Autorrização:";
            // 
            // lblCancParam2
            // 
            this.lblCancParam2.AutoSize = true;
            this.lblCancParam2.Location = new System.Drawing.Point(14, 94);
            this.lblCancParam2.Name = "lblCancParam2";
            this.lblCancParam2.Size = new System.Drawing.Size(13, 18);
            this.lblCancParam2.TabIndex = 3;
            this.lblCancParam2.Text = "-";
            // 
            // lblCancParam1
            // 
            this.lblCancParam1.AutoSize = true;
            this.lblCancParam1.Location = new System.Drawing.Point(279, 44);
            this.lblCancParam1.Name = "lblCancParam1";
            this.lblCancParam1.Size = new System.Drawing.Size(13, 18);
            this.lblCancParam1.TabIndex = 2;
            this.lblCancParam1.Text = "-";
            // 
            // lblCancParam0
            // 
            this.lblCancParam0.AutoSize = true;
            this.lblCancParam0.Location = new System.Drawing.Point(14, 44);
            this.lblCancParam0.Name = "lblCancParam0";
            this.lblCancParam0.Size = new System.Drawing.Size(13, 18);
            this.lblCancParam0.TabIndex = 1;
            this.lblCancParam0.Text = "-";
            // 
            // cbxCancelar
            // 
            this.cbxCancelar.FormattingEnabled = true;
            this.cbxCancelar.Items.AddRange(new object[] {
  @"tCFCancelar_NFCe ( strNNF,  strNSerie,  strChAcesso,  strProtAutorizacao,  strJustif)",
  @"tCFCancelarParametrizado_NFCe ( strNNF,  strNSerie,  strChAcesso,  strProtAutorizacao,  strJustif,  strParam)",
  @"tCFCancelarOffline_NFCe ( strNNF,  strNSerie,  strChAcesso,  strJustificativa)",
  @"tCFInutilizar_NFCe ( strnNFInic,  strnNFFim,  strNSerie,  strJustificativa)",
  @"tDescartarNota_NFCe ( strNF,  strSerie,  strOpcao)"
            });
            this.cbxCancelar.Location = new System.Drawing.Point(11, 12);
            this.cbxCancelar.Name = "cbxCancelar";
            this.cbxCancelar.Size = new System.Drawing.Size(716, 26);
            this.cbxCancelar.TabIndex = 0;
            this.cbxCancelar.Text = "(Escolha um método)";
            this.cbxCancelar.SelectedIndexChanged += new System.EventHandler(this.cbxCancelar_SelectedIndexChanged);
            // 
            // tabImprimir
            // 
            this.tabImprimir.Controls.Add(this.gbxImprime);
            this.tabImprimir.Controls.Add(this.gbxReimprimir);
            this.tabImprimir.Location = new System.Drawing.Point(4, 50);
            this.tabImprimir.Name = "tabImprimir";
            this.tabImprimir.Size = new System.Drawing.Size(742, 381);
            this.tabImprimir.TabIndex = 8;
            this.tabImprimir.Text = "ReImprimir/ Imprimir";
            this.tabImprimir.UseVisualStyleBackColor = true;
            // 
            // gbxImprime
            // 
            this.gbxImprime.Controls.Add(this.btnImprimir);
            this.gbxImprime.Controls.Add(this.tbxImpMetaparam);
            this.gbxImprime.Controls.Add(this.cbxImpTipoNF);
            this.gbxImprime.Controls.Add(this.tbxImpColunas);
            this.gbxImprime.Controls.Add(this.tbxImpLink);
            this.gbxImprime.Controls.Add(this.tbxImpPathRetorno);
            this.gbxImprime.Controls.Add(this.tbxImpPathEnvio);
            this.gbxImprime.Controls.Add(this.cbxImprimir);
            this.gbxImprime.Controls.Add(this.label47);
            this.gbxImprime.Controls.Add(this.label46);
            this.gbxImprime.Controls.Add(this.label45);
            this.gbxImprime.Controls.Add(this.label44);
            this.gbxImprime.Controls.Add(this.label43);
            this.gbxImprime.Controls.Add(this.label42);
            this.gbxImprime.Location = new System.Drawing.Point(11, 141);
            this.gbxImprime.Name = "gbxImprime";
            this.gbxImprime.Size = new System.Drawing.Size(715, 243);
            this.gbxImprime.TabIndex = 1;
            this.gbxImprime.TabStop = false;
            this.gbxImprime.Text = "Imprimir";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(378, 195);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(325, 36);
            this.btnImprimir.TabIndex = 13;
            this.btnImprimir.Text = "Executar Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // tbxImpMetaparam
            // 
            this.tbxImpMetaparam.Location = new System.Drawing.Point(121, 159);
            this.tbxImpMetaparam.Name = "tbxImpMetaparam";
            this.tbxImpMetaparam.Size = new System.Drawing.Size(582, 24);
            this.tbxImpMetaparam.TabIndex = 12;
            // 
            // cbxImpTipoNF
            // 
            this.cbxImpTipoNF.FormattingEnabled = true;
            this.cbxImpTipoNF.Items.AddRange(new object[] {
  @"1- NFCe" ,
  @"2-  NFe" ,
  @"3 - NFSe" ,
  @"4 - CTe" ,
  @"5 - CANCNFCe" 
            });
            this.cbxImpTipoNF.Location = new System.Drawing.Point(443, 131);
            this.cbxImpTipoNF.Name = "cbxImpTipoNF";
            this.cbxImpTipoNF.Size = new System.Drawing.Size(119, 26);
            this.cbxImpTipoNF.TabIndex = 11;
            // 
            // tbxImpColunas
            // 
            this.tbxImpColunas.Location = new System.Drawing.Point(221, 131);
            this.tbxImpColunas.Name = "tbxImpColunas";
            this.tbxImpColunas.Size = new System.Drawing.Size(100, 24);
            this.tbxImpColunas.TabIndex = 10;
            // 
            // tbxImpLink
            // 
            this.tbxImpLink.Location = new System.Drawing.Point(121, 104);
            this.tbxImpLink.Name = "tbxImpLink";
            this.tbxImpLink.Size = new System.Drawing.Size(582, 24);
            this.tbxImpLink.TabIndex = 9;
            // 
            // tbxImpPathRetorno
            // 
            this.tbxImpPathRetorno.Location = new System.Drawing.Point(143, 77);
            this.tbxImpPathRetorno.Name = "tbxImpPathRetorno";
            this.tbxImpPathRetorno.Size = new System.Drawing.Size(560, 24);
            this.tbxImpPathRetorno.TabIndex = 8;
            // 
            // tbxImpPathEnvio
            // 
            this.tbxImpPathEnvio.Location = new System.Drawing.Point(129, 50);
            this.tbxImpPathEnvio.Name = "tbxImpPathEnvio";
            this.tbxImpPathEnvio.Size = new System.Drawing.Size(574, 24);
            this.tbxImpPathEnvio.TabIndex = 7;
            // 
            // cbxImprimir
            // 
            this.cbxImprimir.AutoCompleteCustomSource.AddRange(new string[] {
  @"iCFImprimir_NFCe ( strPathEnv,  strPathRet,  strLink, int iNumCol, int iTipoNF)",
  @"iCFImprimirParametrizado_NFCe ( strPathEnv,  strPathRet,  strLink, int iNumCol, int iTipoNF,  strParam)"});
            this.cbxImprimir.FormattingEnabled = true;
            this.cbxImprimir.Items.AddRange(new object[] {
  @"iCFImprimir_NFCe ( strPathVenda,  strPathRetorno,  strLnkQrCode, int iNumColunas, int iTipoNF)",
  @"iCFImprimirParametrizado_NFCe( strPathVenda,  strPathRetorno,  strLnkQrCode, int iNumColunas, int iTipoNF,  strParam)"
            });
            this.cbxImprimir.Location = new System.Drawing.Point(12, 21);
            this.cbxImprimir.Name = "cbxImprimir";
            this.cbxImprimir.Size = new System.Drawing.Size(691, 26);
            this.cbxImprimir.TabIndex = 6;
            this.cbxImprimir.Text = "(Escolha um método)";
            this.cbxImprimir.SelectedIndexChanged += new System.EventHandler(this.cbxImprimir_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(9, 162);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(113, 18);
            this.label47.TabIndex = 5;
            this.label47.Text = "Metaparametro:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(375, 134);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 18);
            this.label46.TabIndex = 4;
            this.label46.Text = "Tipo NF:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(9, 134);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(219, 18);
            this.label45.TabIndex = 3;
            this.label45.Text = "Numero de Colunas Impressão:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 107);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(117, 18);
            this.label44.TabIndex = 2;
            this.label44.Text = "Link do QrCode:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(135, 18);
            this.label43.TabIndex = 1;
            this.label43.Text = "Path XML Retorno:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 53);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(118, 18);
            this.label42.TabIndex = 0;
            this.label42.Text = "Path XML Envio:";
            // 
            // gbxReimprimir
            // 
            this.gbxReimprimir.Controls.Add(this.btnReimprime);
            this.gbxReimprimir.Controls.Add(this.tbxReImpChave);
            this.gbxReimprimir.Controls.Add(this.tbxReImpSerie);
            this.gbxReimprimir.Controls.Add(this.tbxReImpNnf);
            this.gbxReimprimir.Controls.Add(this.label38);
            this.gbxReimprimir.Controls.Add(this.label37);
            this.gbxReimprimir.Controls.Add(this.label36);
            this.gbxReimprimir.Location = new System.Drawing.Point(11, 8);
            this.gbxReimprimir.Name = "gbxReimprimir";
            this.gbxReimprimir.Size = new System.Drawing.Size(715, 127);
            this.gbxReimprimir.TabIndex = 0;
            this.gbxReimprimir.TabStop = false;
            this.gbxReimprimir.Text = "iCFReImprimir_NFCe";
            // 
            // btnReimprime
            // 
            this.btnReimprime.Location = new System.Drawing.Point(61, 84);
            this.btnReimprime.Name = "btnReimprime";
            this.btnReimprime.Size = new System.Drawing.Size(570, 30);
            this.btnReimprime.TabIndex = 6;
            this.btnReimprime.Text = "iCFReimprimir_NFCe (nNF, Serie, Chave)";
            this.btnReimprime.UseVisualStyleBackColor = true;
            this.btnReimprime.Click += new System.EventHandler(this.btnReimprime_Click);
            // 
            // tbxReImpChave
            // 
            this.tbxReImpChave.Location = new System.Drawing.Point(133, 54);
            this.tbxReImpChave.Name = "tbxReImpChave";
            this.tbxReImpChave.Size = new System.Drawing.Size(412, 24);
            this.tbxReImpChave.TabIndex = 5;
            // 
            // tbxReImpSerie
            // 
            this.tbxReImpSerie.Location = new System.Drawing.Point(378, 24);
            this.tbxReImpSerie.Name = "tbxReImpSerie";
            this.tbxReImpSerie.Size = new System.Drawing.Size(100, 24);
            this.tbxReImpSerie.TabIndex = 4;
            // 
            // tbxReImpNnf
            // 
            this.tbxReImpNnf.Location = new System.Drawing.Point(133, 22);
            this.tbxReImpNnf.Name = "tbxReImpNnf";
            this.tbxReImpNnf.Size = new System.Drawing.Size(122, 24);
            this.tbxReImpNnf.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(14, 57);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(128, 18);
            this.label38.TabIndex = 2;
            this.label38.Text = "Chave de Acesso:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(271, 27);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(102, 18);
            this.label37.TabIndex = 1;
            this.label37.Text = "Série da Nota:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(122, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "Número da Nota:";
            // 
            // tabContingencia
            // 
            this.tabContingencia.Controls.Add(this.tbxCtgParam6);
            this.tabContingencia.Controls.Add(this.lblCtgParam6);
            this.tabContingencia.Controls.Add(this.tbxCtgParam5);
            this.tabContingencia.Controls.Add(this.tbxCtgParam4);
            this.tabContingencia.Controls.Add(this.tbxCtgParam3);
            this.tabContingencia.Controls.Add(this.tbxCtgParam2);
            this.tabContingencia.Controls.Add(this.tbxCtgParam1);
            this.tabContingencia.Controls.Add(this.tbxCtgParam0);
            this.tabContingencia.Controls.Add(this.lblCtgParam5);
            this.tabContingencia.Controls.Add(this.lblCtgParam4);
            this.tabContingencia.Controls.Add(this.lblCtgParam3);
            this.tabContingencia.Controls.Add(this.lblCtgParam2);
            this.tabContingencia.Controls.Add(this.lblCtgParam1);
            this.tabContingencia.Controls.Add(this.lblCtgParam0);
            this.tabContingencia.Controls.Add(this.btnExecutarEnvioCtg);
            this.tabContingencia.Controls.Add(this.cbxEnviarCtgs);
            this.tabContingencia.Location = new System.Drawing.Point(4, 50);
            this.tabContingencia.Name = "tabContingencia";
            this.tabContingencia.Size = new System.Drawing.Size(742, 381);
            this.tabContingencia.TabIndex = 9;
            this.tabContingencia.Text = "Contingências";
            this.tabContingencia.UseVisualStyleBackColor = true;
            // 
            // tbxCtgParam6
            // 
            this.tbxCtgParam6.Enabled = false;
            this.tbxCtgParam6.Location = new System.Drawing.Point(11, 310);
            this.tbxCtgParam6.Name = "tbxCtgParam6";
            this.tbxCtgParam6.Size = new System.Drawing.Size(715, 24);
            this.tbxCtgParam6.TabIndex = 15;
            // 
            // lblCtgParam6
            // 
            this.lblCtgParam6.AutoSize = true;
            this.lblCtgParam6.Location = new System.Drawing.Point(17, 290);
            this.lblCtgParam6.Name = "lblCtgParam6";
            this.lblCtgParam6.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam6.TabIndex = 14;
            this.lblCtgParam6.Text = "-";
            // 
            // tbxCtgParam5
            // 
            this.tbxCtgParam5.Enabled = false;
            this.tbxCtgParam5.Location = new System.Drawing.Point(11, 260);
            this.tbxCtgParam5.Name = "tbxCtgParam5";
            this.tbxCtgParam5.Size = new System.Drawing.Size(715, 24);
            this.tbxCtgParam5.TabIndex = 13;
            // 
            // tbxCtgParam4
            // 
            this.tbxCtgParam4.Enabled = false;
            this.tbxCtgParam4.Location = new System.Drawing.Point(11, 210);
            this.tbxCtgParam4.Name = "tbxCtgParam4";
            this.tbxCtgParam4.Size = new System.Drawing.Size(715, 24);
            this.tbxCtgParam4.TabIndex = 12;
            // 
            // tbxCtgParam3
            // 
            this.tbxCtgParam3.Enabled = false;
            this.tbxCtgParam3.Location = new System.Drawing.Point(13, 165);
            this.tbxCtgParam3.Name = "tbxCtgParam3";
            this.tbxCtgParam3.Size = new System.Drawing.Size(337, 24);
            this.tbxCtgParam3.TabIndex = 11;
            // 
            // tbxCtgParam2
            // 
            this.tbxCtgParam2.Enabled = false;
            this.tbxCtgParam2.Location = new System.Drawing.Point(386, 112);
            this.tbxCtgParam2.Name = "tbxCtgParam2";
            this.tbxCtgParam2.Size = new System.Drawing.Size(331, 24);
            this.tbxCtgParam2.TabIndex = 10;
            // 
            // tbxCtgParam1
            // 
            this.tbxCtgParam1.Enabled = false;
            this.tbxCtgParam1.Location = new System.Drawing.Point(13, 114);
            this.tbxCtgParam1.Name = "tbxCtgParam1";
            this.tbxCtgParam1.Size = new System.Drawing.Size(337, 24);
            this.tbxCtgParam1.TabIndex = 9;
            // 
            // tbxCtgParam0
            // 
            this.tbxCtgParam0.Enabled = false;
            this.tbxCtgParam0.Location = new System.Drawing.Point(11, 61);
            this.tbxCtgParam0.Name = "tbxCtgParam0";
            this.tbxCtgParam0.Size = new System.Drawing.Size(715, 24);
            this.tbxCtgParam0.TabIndex = 8;
            // 
            // lblCtgParam5
            // 
            this.lblCtgParam5.AutoSize = true;
            this.lblCtgParam5.Location = new System.Drawing.Point(17, 240);
            this.lblCtgParam5.Name = "lblCtgParam5";
            this.lblCtgParam5.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam5.TabIndex = 7;
            this.lblCtgParam5.Text = "-";
            // 
            // lblCtgParam4
            // 
            this.lblCtgParam4.AutoSize = true;
            this.lblCtgParam4.Location = new System.Drawing.Point(17, 190);
            this.lblCtgParam4.Name = "lblCtgParam4";
            this.lblCtgParam4.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam4.TabIndex = 6;
            this.lblCtgParam4.Text = "-";
            // 
            // lblCtgParam3
            // 
            this.lblCtgParam3.AutoSize = true;
            this.lblCtgParam3.Location = new System.Drawing.Point(17, 144);
            this.lblCtgParam3.Name = "lblCtgParam3";
            this.lblCtgParam3.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam3.TabIndex = 5;
            this.lblCtgParam3.Text = "-";
            // 
            // lblCtgParam2
            // 
            this.lblCtgParam2.AutoSize = true;
            this.lblCtgParam2.Location = new System.Drawing.Point(393, 91);
            this.lblCtgParam2.Name = "lblCtgParam2";
            this.lblCtgParam2.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam2.TabIndex = 4;
            this.lblCtgParam2.Text = "-";
            // 
            // lblCtgParam1
            // 
            this.lblCtgParam1.AutoSize = true;
            this.lblCtgParam1.Location = new System.Drawing.Point(17, 91);
            this.lblCtgParam1.Name = "lblCtgParam1";
            this.lblCtgParam1.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam1.TabIndex = 3;
            this.lblCtgParam1.Text = "-";
            // 
            // lblCtgParam0
            // 
            this.lblCtgParam0.AutoSize = true;
            this.lblCtgParam0.Location = new System.Drawing.Point(17, 41);
            this.lblCtgParam0.Name = "lblCtgParam0";
            this.lblCtgParam0.Size = new System.Drawing.Size(13, 18);
            this.lblCtgParam0.TabIndex = 2;
            this.lblCtgParam0.Text = "-";
            // 
            // btnExecutarEnvioCtg
            // 
            this.btnExecutarEnvioCtg.Location = new System.Drawing.Point(396, 338);
            this.btnExecutarEnvioCtg.Name = "btnExecutarEnvioCtg";
            this.btnExecutarEnvioCtg.Size = new System.Drawing.Size(330, 34);
            this.btnExecutarEnvioCtg.TabIndex = 1;
            this.btnExecutarEnvioCtg.Text = "Executar Envio CTG";
            this.btnExecutarEnvioCtg.UseVisualStyleBackColor = true;
            this.btnExecutarEnvioCtg.Click += new System.EventHandler(this.btnExecutarEnvioCtg_Click);
            // 
            // cbxEnviarCtgs
            // 
            this.cbxEnviarCtgs.FormattingEnabled = true;
            this.cbxEnviarCtgs.Items.AddRange(new object[] {
 @"tEnviarContingenciaOffline_NFCe (int iQtdDocsContingencia)", 
 @"tEnviarContingenciaCancOffline_NFCe (int iQtdDocsCancContingencia)", 
 @"tEnvioUnitContingenciaOffline_NFCe ( 6 Parametros)", 
 @"tEnvioUnitContingenciaCancOffline_NFCe ( 6 Parametros)", 
 @"tEnvioUnitCtg_NFCe ( 7 Parametros)" 
            });
            this.cbxEnviarCtgs.Location = new System.Drawing.Point(10, 8);
            this.cbxEnviarCtgs.Name = "cbxEnviarCtgs";
            this.cbxEnviarCtgs.Size = new System.Drawing.Size(716, 26);
            this.cbxEnviarCtgs.TabIndex = 0;
            this.cbxEnviarCtgs.Text = "(Escolha um método)";
            this.cbxEnviarCtgs.SelectedIndexChanged += new System.EventHandler(this.cbxEnviarCtgs_SelectedIndexChanged);
            // 
            // tabTEF
            // 
            this.tabTEF.Controls.Add(this.btnImpTEF);
            this.tabTEF.Controls.Add(this.cbxITEFTravar);
            this.tabTEF.Controls.Add(this.cbxITEFCorte);
            this.tabTEF.Controls.Add(this.tbxITEFNumVias);
            this.tabTEF.Controls.Add(this.tbxITEFPathArquivo);
            this.tabTEF.Controls.Add(this.label49);
            this.tabTEF.Controls.Add(this.label54);
            this.tabTEF.Controls.Add(this.label55);
            this.tabTEF.Controls.Add(this.label56);
            this.tabTEF.Location = new System.Drawing.Point(4, 50);
            this.tabTEF.Name = "tabTEF";
            this.tabTEF.Size = new System.Drawing.Size(742, 381);
            this.tabTEF.TabIndex = 10;
            this.tabTEF.Text = "Imprimir TEF";
            this.tabTEF.UseVisualStyleBackColor = true;
            // 
            // btnImpTEF
            // 
            this.btnImpTEF.Location = new System.Drawing.Point(81, 192);
            this.btnImpTEF.Name = "btnImpTEF";
            this.btnImpTEF.Size = new System.Drawing.Size(592, 38);
            this.btnImpTEF.TabIndex = 17;
            this.btnImpTEF.Text = "iTEFImprimirResposta_NFCE(strPathArq, iNumVias, iCorteVias, iTravarTec)";
            this.btnImpTEF.UseVisualStyleBackColor = true;
            this.btnImpTEF.Click += new System.EventHandler(this.btnImpTEF_Click);
            // 
            // cbxITEFTravar
            // 
            this.cbxITEFTravar.FormattingEnabled = true;
            this.cbxITEFTravar.Items.AddRange(new object[] {
  @"0 - Não Trava Teclado", 
  @"1 - Trava Teclado" 
            });
            this.cbxITEFTravar.Location = new System.Drawing.Point(132, 144);
            this.cbxITEFTravar.Name = "cbxITEFTravar";
            this.cbxITEFTravar.Size = new System.Drawing.Size(209, 26);
            this.cbxITEFTravar.TabIndex = 16;
            // 
            // cbxITEFCorte
            // 
            this.cbxITEFCorte.FormattingEnabled = true;
            this.cbxITEFCorte.Items.AddRange(new object[] {
  @"0 - Corte Total", 
  @"1 - Corte Parcial", 
  @"2 - Sem Corte" 
            });
            this.cbxITEFCorte.Location = new System.Drawing.Point(132, 108);
            this.cbxITEFCorte.Name = "cbxITEFCorte";
            this.cbxITEFCorte.Size = new System.Drawing.Size(209, 26);
            this.cbxITEFCorte.TabIndex = 15;
            // 
            // tbxITEFNumVias
            // 
            this.tbxITEFNumVias.Location = new System.Drawing.Point(132, 73);
            this.tbxITEFNumVias.Name = "tbxITEFNumVias";
            this.tbxITEFNumVias.Size = new System.Drawing.Size(68, 24);
            this.tbxITEFNumVias.TabIndex = 14;
            // 
            // tbxITEFPathArquivo
            // 
            this.tbxITEFPathArquivo.Location = new System.Drawing.Point(132, 36);
            this.tbxITEFPathArquivo.Name = "tbxITEFPathArquivo";
            this.tbxITEFPathArquivo.Size = new System.Drawing.Size(595, 24);
            this.tbxITEFPathArquivo.TabIndex = 13;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(17, 147);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(111, 18);
            this.label49.TabIndex = 12;
            this.label49.Text = "Travar Teclado:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(14, 111);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(116, 18);
            this.label54.TabIndex = 11;
            this.label54.Text = "Corte entre vias:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(31, 76);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(98, 18);
            this.label55.TabIndex = 10;
            this.label55.Text = "Núm. de vias:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 39);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(118, 18);
            this.label56.TabIndex = 9;
            this.label56.Text = "Path Arq. IntPos:";
            // 
            // tabRetornos
            // 
            this.tabRetornos.Controls.Add(this.btnExecutarRetorna);
            this.tabRetornos.Controls.Add(this.tbxRetResp);
            this.tabRetornos.Controls.Add(this.tbxRetInfo);
            this.tabRetornos.Controls.Add(this.tbxRetChAcesso);
            this.tabRetornos.Controls.Add(this.tbxRetSerie);
            this.tabRetornos.Controls.Add(this.tbxRetFim);
            this.tabRetornos.Controls.Add(this.tbxRetIni);
            this.tabRetornos.Controls.Add(this.tbxRetTipo);
            this.tabRetornos.Controls.Add(this.lblRetResp);
            this.tabRetornos.Controls.Add(this.label53);
            this.tabRetornos.Controls.Add(this.label52);
            this.tabRetornos.Controls.Add(this.label51);
            this.tabRetornos.Controls.Add(this.label50);
            this.tabRetornos.Controls.Add(this.lblRetIni);
            this.tabRetornos.Controls.Add(this.label48);
            this.tabRetornos.Controls.Add(this.cbxRetornos);
            this.tabRetornos.Location = new System.Drawing.Point(4, 50);
            this.tabRetornos.Name = "tabRetornos";
            this.tabRetornos.Size = new System.Drawing.Size(742, 381);
            this.tabRetornos.TabIndex = 11;
            this.tabRetornos.Text = "Retornos";
            this.tabRetornos.UseVisualStyleBackColor = true;
            // 
            // btnExecutarRetorna
            // 
            this.btnExecutarRetorna.Location = new System.Drawing.Point(396, 328);
            this.btnExecutarRetorna.Name = "btnExecutarRetorna";
            this.btnExecutarRetorna.Size = new System.Drawing.Size(330, 39);
            this.btnExecutarRetorna.TabIndex = 15;
            this.btnExecutarRetorna.Text = "Executar Retornar";
            this.btnExecutarRetorna.UseVisualStyleBackColor = true;
            this.btnExecutarRetorna.Click += new System.EventHandler(this.btnExecutarRetorna_Click);
            // 
            // tbxRetResp
            // 
            this.tbxRetResp.Enabled = false;
            this.tbxRetResp.Location = new System.Drawing.Point(10, 287);
            this.tbxRetResp.Name = "tbxRetResp";
            this.tbxRetResp.Size = new System.Drawing.Size(717, 24);
            this.tbxRetResp.TabIndex = 14;
            // 
            // tbxRetInfo
            // 
            this.tbxRetInfo.Enabled = false;
            this.tbxRetInfo.Location = new System.Drawing.Point(11, 237);
            this.tbxRetInfo.Name = "tbxRetInfo";
            this.tbxRetInfo.Size = new System.Drawing.Size(715, 24);
            this.tbxRetInfo.TabIndex = 13;
            // 
            // tbxRetChAcesso
            // 
            this.tbxRetChAcesso.Enabled = false;
            this.tbxRetChAcesso.Location = new System.Drawing.Point(10, 187);
            this.tbxRetChAcesso.Name = "tbxRetChAcesso";
            this.tbxRetChAcesso.Size = new System.Drawing.Size(716, 24);
            this.tbxRetChAcesso.TabIndex = 12;
            // 
            // tbxRetSerie
            // 
            this.tbxRetSerie.Enabled = false;
            this.tbxRetSerie.Location = new System.Drawing.Point(10, 137);
            this.tbxRetSerie.Name = "tbxRetSerie";
            this.tbxRetSerie.Size = new System.Drawing.Size(331, 24);
            this.tbxRetSerie.TabIndex = 11;
            // 
            // tbxRetFim
            // 
            this.tbxRetFim.Enabled = false;
            this.tbxRetFim.Location = new System.Drawing.Point(389, 87);
            this.tbxRetFim.Name = "tbxRetFim";
            this.tbxRetFim.Size = new System.Drawing.Size(337, 24);
            this.tbxRetFim.TabIndex = 10;
            // 
            // tbxRetIni
            // 
            this.tbxRetIni.Enabled = false;
            this.tbxRetIni.Location = new System.Drawing.Point(10, 87);
            this.tbxRetIni.Name = "tbxRetIni";
            this.tbxRetIni.Size = new System.Drawing.Size(331, 24);
            this.tbxRetIni.TabIndex = 9;
            // 
            // tbxRetTipo
            // 
            this.tbxRetTipo.Enabled = false;
            this.tbxRetTipo.Location = new System.Drawing.Point(133, 42);
            this.tbxRetTipo.Name = "tbxRetTipo";
            this.tbxRetTipo.Size = new System.Drawing.Size(127, 24);
            this.tbxRetTipo.TabIndex = 8;
            // 
            // lblRetResp
            // 
            this.lblRetResp.AutoSize = true;
            this.lblRetResp.Location = new System.Drawing.Point(14, 267);
            this.lblRetResp.Name = "lblRetResp";
            this.lblRetResp.Size = new System.Drawing.Size(13, 18);
            this.lblRetResp.TabIndex = 7;
            this.lblRetResp.Text = "-";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(14, 217);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(150, 18);
            this.label53.TabIndex = 6;
            this.label53.Text = "Informação desejada:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(13, 167);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(128, 18);
            this.label52.TabIndex = 5;
            this.label52.Text = "Chave de Acesso:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 117);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(42, 18);
            this.label51.TabIndex = 4;
            this.label51.Text = "Série";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(393, 67);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(43, 18);
            this.label50.TabIndex = 3;
            this.label50.Text = "Final:";
            // 
            // lblRetIni
            // 
            this.lblRetIni.AutoSize = true;
            this.lblRetIni.Location = new System.Drawing.Point(13, 67);
            this.lblRetIni.Name = "lblRetIni";
            this.lblRetIni.Size = new System.Drawing.Size(13, 18);
            this.lblRetIni.TabIndex = 2;
            this.lblRetIni.Text = "-";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 45);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(121, 18);
            this.label48.TabIndex = 1;
            this.label48.Text = "Tipo do Intervalo:";
            // 
            // cbxRetornos
            // 
            this.cbxRetornos.FormattingEnabled = true;
            this.cbxRetornos.Items.AddRange(new object[] {
 @"rRetornarInformacao_NFCe ( 7 Parametros)" ,
 @"rRetornarInformacaoArq_NFCe ( 7 Parametros)" ,
 @"rRetornarInformacaoContingencia_NFCe ( 5 Parametros)" 
            });
            this.cbxRetornos.Location = new System.Drawing.Point(10, 11);
            this.cbxRetornos.Name = "cbxRetornos";
            this.cbxRetornos.Size = new System.Drawing.Size(716, 26);
            this.cbxRetornos.TabIndex = 0;
            this.cbxRetornos.Text = "(Escolha um método)";
            this.cbxRetornos.SelectedIndexChanged += new System.EventHandler(this.cbxRetornos_SelectedIndexChanged);
            // 
            // tabTeste
            // 
            this.tabTeste.Controls.Add(this.label60);
            this.tabTeste.Controls.Add(this.btnTesteCancelar);
            this.tabTeste.Controls.Add(this.btnTesteVenda);
            this.tabTeste.Controls.Add(this.tbxTesteCupons);
            this.tabTeste.Controls.Add(this.tbxTesteItens);
            this.tabTeste.Controls.Add(this.label59);
            this.tabTeste.Controls.Add(this.label58);
            this.tabTeste.Location = new System.Drawing.Point(4, 50);
            this.tabTeste.Name = "tabTeste";
            this.tabTeste.Size = new System.Drawing.Size(742, 381);
            this.tabTeste.TabIndex = 12;
            this.tabTeste.Text = "Teste Venda";
            this.tabTeste.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(73, 210);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(606, 18);
            this.label60.TabIndex = 9;
            this.label60.Text = "* Na sequencia executa rAvisoErro_NFCE, para ver mensagem de retorno do WebServic" +
    "e.";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTesteCancelar
            // 
            this.btnTesteCancelar.Location = new System.Drawing.Point(13, 159);
            this.btnTesteCancelar.Name = "btnTesteCancelar";
            this.btnTesteCancelar.Size = new System.Drawing.Size(330, 35);
            this.btnTesteCancelar.TabIndex = 5;
            this.btnTesteCancelar.Text = "tCFCancelar_NFCe (\"\",\"\",\"\",\"\",\"\")";
            this.btnTesteCancelar.UseVisualStyleBackColor = true;
            this.btnTesteCancelar.Click += new System.EventHandler(this.btnTesteCancelar_Click);
            // 
            // btnTesteVenda
            // 
            this.btnTesteVenda.Location = new System.Drawing.Point(391, 159);
            this.btnTesteVenda.Name = "btnTesteVenda";
            this.btnTesteVenda.Size = new System.Drawing.Size(337, 35);
            this.btnTesteVenda.TabIndex = 4;
            this.btnTesteVenda.Text = "Testar Venda *";
            this.btnTesteVenda.UseVisualStyleBackColor = true;
            this.btnTesteVenda.Click += new System.EventHandler(this.btnTesteVenda_Click);
            // 
            // tbxTesteCupons
            // 
            this.tbxTesteCupons.Location = new System.Drawing.Point(391, 99);
            this.tbxTesteCupons.Name = "tbxTesteCupons";
            this.tbxTesteCupons.Size = new System.Drawing.Size(100, 24);
            this.tbxTesteCupons.TabIndex = 3;
            this.tbxTesteCupons.Text = "1";
            // 
            // tbxTesteItens
            // 
            this.tbxTesteItens.Location = new System.Drawing.Point(391, 59);
            this.tbxTesteItens.Name = "tbxTesteItens";
            this.tbxTesteItens.Size = new System.Drawing.Size(100, 24);
            this.tbxTesteItens.TabIndex = 2;
            this.tbxTesteItens.Text = "5";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(227, 102);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(163, 18);
            this.label59.TabIndex = 1;
            this.label59.Text = "Quantidade de Cupons:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(227, 62);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(142, 18);
            this.label58.TabIndex = 0;
            this.label58.Text = "Quantidade de itens:";
            // 
            // gbxVenda
            // 
            this.gbxVenda.Location = new System.Drawing.Point(6, 280);
            this.gbxVenda.Name = "gbxVenda";
            this.gbxVenda.Size = new System.Drawing.Size(756, 458);
            this.gbxVenda.TabIndex = 3;
            this.gbxVenda.TabStop = false;
            this.gbxVenda.Text = "Métodos Venda:";
            // 
            // formNFCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 783);
            this.Controls.Add(this.tabMetodosNFCe);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.gbxCfgRetStatus);
            this.Controls.Add(this.gbxVenda);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location = new System.Drawing.Point(600, 0);
            this.Name = "formNFCE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IT FAST - Exemplo C# - Métodos para NFC-e";
            this.gbxCfgRetStatus.ResumeLayout(false);
            this.gbxCfgRetStatus.PerformLayout();
            this.tabMetodosNFCe.ResumeLayout(false);
            this.tabAbrir.ResumeLayout(false);
            this.tabAbrir.PerformLayout();
            this.tabConfiguraItem.ResumeLayout(false);
            this.tabConfiguraItem.PerformLayout();
            this.tabVender.ResumeLayout(false);
            this.tabVender.PerformLayout();
            this.tabADCItens.ResumeLayout(false);
            this.tabADCItens.PerformLayout();
            this.tabTotalizar.ResumeLayout(false);
            this.gbxIdentificar.ResumeLayout(false);
            this.gbxIdentificar.PerformLayout();
            this.gbxTotalizar.ResumeLayout(false);
            this.gbxTotalizar.PerformLayout();
            this.tabPagar.ResumeLayout(false);
            this.tabPagar.PerformLayout();
            this.tabEncerrar.ResumeLayout(false);
            this.tabEncerrar.PerformLayout();
            this.tabCancelar.ResumeLayout(false);
            this.tabCancelar.PerformLayout();
            this.tabImprimir.ResumeLayout(false);
            this.gbxImprime.ResumeLayout(false);
            this.gbxImprime.PerformLayout();
            this.gbxReimprimir.ResumeLayout(false);
            this.gbxReimprimir.PerformLayout();
            this.tabContingencia.ResumeLayout(false);
            this.tabContingencia.PerformLayout();
            this.tabTEF.ResumeLayout(false);
            this.tabTEF.PerformLayout();
            this.tabRetornos.ResumeLayout(false);
            this.tabRetornos.PerformLayout();
            this.tabTeste.ResumeLayout(false);
            this.tabTeste.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbxCfgRetStatus;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.TextBox tbxParam3;
        private System.Windows.Forms.TextBox tbxParam2;
        private System.Windows.Forms.Label lblParam3;
        private System.Windows.Forms.Label lblParam2;
        private System.Windows.Forms.TextBox tbxParam1;
        private System.Windows.Forms.Label lblParam1;
        private System.Windows.Forms.TextBox tbxParam0;
        private System.Windows.Forms.Label lblParam0;
        private System.Windows.Forms.Button btnExecutar;
        private System.Windows.Forms.ComboBox cbxMetodos;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.TabControl tabMetodosNFCe;
        private System.Windows.Forms.TabPage tabAbrir;
        private System.Windows.Forms.Button btnLimpaAbrir;
        private System.Windows.Forms.Button btnAbrir;
        private System.Windows.Forms.TextBox tbxCep;
        private System.Windows.Forms.TextBox tbxUF;
        private System.Windows.Forms.TextBox tbxMunicipio;
        private System.Windows.Forms.TextBox tbxCmun;
        private System.Windows.Forms.TextBox tbxBairro;
        private System.Windows.Forms.TextBox tbxNum;
        private System.Windows.Forms.TextBox tbxLogradouro;
        private System.Windows.Forms.TextBox tbxNome;
        private System.Windows.Forms.TextBox tbxCpf;
        private System.Windows.Forms.TextBox tbxSerie;
        private System.Windows.Forms.TextBox tbxNnf;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxAbrir;
        private System.Windows.Forms.TabPage tabConfiguraItem;
        private System.Windows.Forms.Button btnLimpaCfg;
        private System.Windows.Forms.Button btnExecutarConfig;
        private System.Windows.Forms.TextBox tbxParametro13;
        private System.Windows.Forms.TextBox tbxParametro12;
        private System.Windows.Forms.TextBox tbxParametro11;
        private System.Windows.Forms.TextBox tbxParametro10;
        private System.Windows.Forms.TextBox tbxParametro09;
        private System.Windows.Forms.TextBox tbxParametro08;
        private System.Windows.Forms.TextBox tbxParametro07;
        private System.Windows.Forms.TextBox tbxParametro06;
        private System.Windows.Forms.TextBox tbxParametro05;
        private System.Windows.Forms.TextBox tbxParametro04;
        private System.Windows.Forms.TextBox tbxParametro03;
        private System.Windows.Forms.TextBox tbxParametro02;
        private System.Windows.Forms.TextBox tbxParametro01;
        private System.Windows.Forms.TextBox tbxParametro00;
        private System.Windows.Forms.Label lblParam13;
        private System.Windows.Forms.Label lblParam12;
        private System.Windows.Forms.Label lblParam11;
        private System.Windows.Forms.Label lblParam10;
        private System.Windows.Forms.Label lblParam09;
        private System.Windows.Forms.Label lblParam08;
        private System.Windows.Forms.Label lblParam07;
        private System.Windows.Forms.Label lblParam06;
        private System.Windows.Forms.Label lblParam05;
        private System.Windows.Forms.Label lblParam04;
        private System.Windows.Forms.Label lblParam03;
        private System.Windows.Forms.Label lblParam02;
        private System.Windows.Forms.Label lblParam01;
        private System.Windows.Forms.Label lblParam00;
        private System.Windows.Forms.ComboBox cbxConfigItens;
        private System.Windows.Forms.TabPage tabVender;
        private System.Windows.Forms.Button btnLimpaItem;
        private System.Windows.Forms.Button btnVender;
        private System.Windows.Forms.TextBox tbxVMParam;
        private System.Windows.Forms.TextBox tbxVDescricao;
        private System.Windows.Forms.TextBox tbxVunMed;
        private System.Windows.Forms.TextBox tbxVCfop;
        private System.Windows.Forms.TextBox tbxVNCM;
        private System.Windows.Forms.TextBox tbxVCodigo;
        private System.Windows.Forms.TextBox tbxVVlrDA;
        private System.Windows.Forms.ComboBox cbxVTpDA;
        private System.Windows.Forms.TextBox tbxVVlrUnit;
        private System.Windows.Forms.TextBox tbxVQtde;
        private System.Windows.Forms.TextBox tbxVAliq;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxVender;
        private System.Windows.Forms.TabPage tabADCItens;
        private System.Windows.Forms.Button btnExecutarDACItem;
        private System.Windows.Forms.TextBox tbxVlrDescAcre;
        private System.Windows.Forms.Label lblValorQtd;
        private System.Windows.Forms.ComboBox cbxITpDA;
        private System.Windows.Forms.Label lblTipoDA;
        private System.Windows.Forms.TextBox tbxNumItem;
        private System.Windows.Forms.ComboBox cbxADCItens;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tabTotalizar;
        private System.Windows.Forms.GroupBox gbxIdentificar;
        private System.Windows.Forms.Button btnIdentificar;
        private System.Windows.Forms.TextBox tbxIdEmail;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbxIdCEP;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbxIdUF;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbxIdMunicipio;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbxIdCodMun;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbxIdBairro;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbxIdNum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbxIdLogEnd;
        private System.Windows.Forms.Label lblLogEnd;
        private System.Windows.Forms.TextBox tbxIdIE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbxIdCpfCnpj;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbxIdNome;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbxIdentificar;
        private System.Windows.Forms.GroupBox gbxTotalizar;
        private System.Windows.Forms.ComboBox cbxTotTpDA;
        private System.Windows.Forms.Button btnTotaliza;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbxTotVlrDA;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabPagar;
        private System.Windows.Forms.Button btnLimparPg;
        private System.Windows.Forms.Button btnPagar;
        private System.Windows.Forms.TextBox tbxPgParam6;
        private System.Windows.Forms.TextBox tbxPgParam5;
        private System.Windows.Forms.TextBox tbxPgParam4;
        private System.Windows.Forms.TextBox tbxPgParam3;
        private System.Windows.Forms.TextBox tbxPgParam2;
        private System.Windows.Forms.TextBox tbxPgParam1;
        private System.Windows.Forms.TextBox tbxPgParam0;
        private System.Windows.Forms.Label lblPgParam6;
        private System.Windows.Forms.Label lblPgParam5;
        private System.Windows.Forms.Label lblPgParam4;
        private System.Windows.Forms.Label lblPgParam3;
        private System.Windows.Forms.Label lblPgParam2;
        private System.Windows.Forms.Label lblPgParam1;
        private System.Windows.Forms.Label lblPgParam0;
        private System.Windows.Forms.ComboBox cbxPagamento;
        private System.Windows.Forms.TabPage tabEncerrar;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnEncerrar;
        private System.Windows.Forms.TextBox tbxEncParam2;
        private System.Windows.Forms.TextBox tbxEncParam1;
        private System.Windows.Forms.TextBox tbxEncParam0;
        private System.Windows.Forms.Label lblEncParam2;
        private System.Windows.Forms.Label lblEncParam1;
        private System.Windows.Forms.Label lblEncParam0;
        private System.Windows.Forms.ComboBox cbxEncerrar;
        private System.Windows.Forms.TabPage tabCancelar;
        private System.Windows.Forms.Button btnExecutaCancelar;
        private System.Windows.Forms.TextBox tbxCancMetaparam;
        private System.Windows.Forms.TextBox tbxCancJustifica;
        private System.Windows.Forms.TextBox tbxCancProtAut;
        private System.Windows.Forms.TextBox tbxCancParam2;
        private System.Windows.Forms.TextBox tbxCancParam1;
        private System.Windows.Forms.TextBox tbxCancParam0;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblCancParam2;
        private System.Windows.Forms.Label lblCancParam1;
        private System.Windows.Forms.Label lblCancParam0;
        private System.Windows.Forms.ComboBox cbxCancelar;
        private System.Windows.Forms.TabPage tabImprimir;
        private System.Windows.Forms.GroupBox gbxImprime;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TextBox tbxImpMetaparam;
        private System.Windows.Forms.ComboBox cbxImpTipoNF;
        private System.Windows.Forms.TextBox tbxImpColunas;
        private System.Windows.Forms.TextBox tbxImpLink;
        private System.Windows.Forms.TextBox tbxImpPathRetorno;
        private System.Windows.Forms.TextBox tbxImpPathEnvio;
        private System.Windows.Forms.ComboBox cbxImprimir;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox gbxReimprimir;
        private System.Windows.Forms.Button btnReimprime;
        private System.Windows.Forms.TextBox tbxReImpChave;
        private System.Windows.Forms.TextBox tbxReImpSerie;
        private System.Windows.Forms.TextBox tbxReImpNnf;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TabPage tabContingencia;
        private System.Windows.Forms.TextBox tbxCtgParam6;
        private System.Windows.Forms.Label lblCtgParam6;
        private System.Windows.Forms.TextBox tbxCtgParam5;
        private System.Windows.Forms.TextBox tbxCtgParam4;
        private System.Windows.Forms.TextBox tbxCtgParam3;
        private System.Windows.Forms.TextBox tbxCtgParam2;
        private System.Windows.Forms.TextBox tbxCtgParam1;
        private System.Windows.Forms.TextBox tbxCtgParam0;
        private System.Windows.Forms.Label lblCtgParam5;
        private System.Windows.Forms.Label lblCtgParam4;
        private System.Windows.Forms.Label lblCtgParam3;
        private System.Windows.Forms.Label lblCtgParam2;
        private System.Windows.Forms.Label lblCtgParam1;
        private System.Windows.Forms.Label lblCtgParam0;
        private System.Windows.Forms.Button btnExecutarEnvioCtg;
        private System.Windows.Forms.ComboBox cbxEnviarCtgs;
        private System.Windows.Forms.TabPage tabTEF;
        private System.Windows.Forms.Button btnImpTEF;
        private System.Windows.Forms.ComboBox cbxITEFTravar;
        private System.Windows.Forms.ComboBox cbxITEFCorte;
        private System.Windows.Forms.TextBox tbxITEFNumVias;
        private System.Windows.Forms.TextBox tbxITEFPathArquivo;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage tabRetornos;
        private System.Windows.Forms.Button btnExecutarRetorna;
        private System.Windows.Forms.TextBox tbxRetResp;
        private System.Windows.Forms.TextBox tbxRetInfo;
        private System.Windows.Forms.TextBox tbxRetChAcesso;
        private System.Windows.Forms.TextBox tbxRetSerie;
        private System.Windows.Forms.TextBox tbxRetFim;
        private System.Windows.Forms.TextBox tbxRetIni;
        private System.Windows.Forms.TextBox tbxRetTipo;
        private System.Windows.Forms.Label lblRetResp;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblRetIni;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cbxRetornos;
        private System.Windows.Forms.TabPage tabTeste;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button btnTesteCancelar;
        private System.Windows.Forms.Button btnTesteVenda;
        private System.Windows.Forms.TextBox tbxTesteCupons;
        private System.Windows.Forms.TextBox tbxTesteItens;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox gbxVenda;
    }// fim das definições do Form
}
