namespace estoque
{
    partial class Op_06_00
    {
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao sql_padrao_ = new Mestre.classes.sql_padrao();
        string StrSQL = "";
        bool fechar = false;
        padrao.Ge_63_00 ge_63_00;
        int pedido_beneficiamento = 0;
        // Casas decimais das quantidades: empresa_parametro item 53.
        int casas_quantidade = 2;

        public Op_06_00()
        {
            InitializeComponent();
            // No Mono as caixas só se ligam às tabelas quando o formulário ganha um BindingContext.
            BindingContext = new System.Windows.Forms.BindingContext();
            CarregarParametros();
            System.Data.DataRow[] drCasas = dtEmpresaParametros.Select("item = 53");
            if (drCasas.Length > 0)
                casas_quantidade = (int)drCasas[0]["campo_valor"];
            CarregarEspecificacoes();
            CarregaEncarregados();
            CarregaLogoTipo();
            CarregarUnidades();
            Novo();
        }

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtEmissao = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtPrazo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.btnLocNF = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtEmissaoNota = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCNPJCliente = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCodigoProduto = new System.Windows.Forms.TextBox();
            this.txtNomeProduto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPeso = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtQtdeProduto = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTituloOP = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCodigoProcessoPadrao = new System.Windows.Forms.TextBox();
            this.txtDescProcessoPadrao = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCodigoProcesso = new System.Windows.Forms.TextBox();
            this.txtDescProcesso = new System.Windows.Forms.TextBox();
            this.btnLocEstrProc = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbOrdemEstrutura = new System.Windows.Forms.ComboBox();
            this.ckSepPedido = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbEspecificacoes = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEspecificacao = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAuxDebito = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtAuxCred = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCFPEncarregado = new System.Windows.Forms.TextBox();
            this.cbEncarregado = new System.Windows.Forms.ComboBox();
            this.btnEncarregado = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCPFInsp = new System.Windows.Forms.TextBox();
            this.cbEncInspForno = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtForno = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboPasta = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbRespBenef = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNotaBenef = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPedidoBenef = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtQtdSemBenef = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtVolumeBenef = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtQtdeProduzida = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtQtdeTotal = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabParametros = new System.Windows.Forms.TabPage();
            this.gridParametros = new System.Windows.Forms.DataGridView();
            this.tabComposicao = new System.Windows.Forms.TabPage();
            this.gridComposicao = new System.Windows.Forms.DataGridView();
            this.tabEstrutura = new System.Windows.Forms.TabPage();
            this.gridEstrutura = new System.Windows.Forms.DataGridView();
            this.tabRetrabalho = new System.Windows.Forms.TabPage();
            this.btnAddRetrabalho = new System.Windows.Forms.Button();
            this.gridRetrabalho = new System.Windows.Forms.DataGridView();
            this.tabAprovacao = new System.Windows.Forms.TabPage();
            this.gridAprovacao = new System.Windows.Forms.DataGridView();
            this.tabNotas = new System.Windows.Forms.TabPage();
            this.gridNotas = new Meus_Controles.Grid3();
            this.tabLib = new System.Windows.Forms.TabPage();
            this.gridLiberacao = new Meus_Controles.Grid3();
            this.btnNovaOrdem = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.ds = new System.Data.DataSet();
            this.dtParametros = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dtComposicao = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dtEstrutura = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dtRetrabalho = new System.Data.DataTable();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dtAprovacao = new System.Data.DataTable();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dtNotasCompra = new System.Data.DataTable();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dtLiberacao = new System.Data.DataTable();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dtEspecificacoes = new System.Data.DataTable();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dtEncarregados = new System.Data.DataTable();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dtEmpresaParametros = new System.Data.DataTable();
            this.dtEstruturaProd = new System.Data.DataTable();
            this.dtLogoTipo = new System.Data.DataTable();
            this.dtUnidade = new System.Data.DataTable();
            this.dtOP = new System.Data.DataTable();
            this.dtOrdemProducao = new System.Data.DataTable();
            this.dtOrdemItem = new System.Data.DataTable();
            this.dtPedidos = new System.Data.DataTable();
            this.dtEstruturaRetrabalho1 = new System.Data.DataTable();
            this.dtEstruturaRetrabalho2 = new System.Data.DataTable();
            this.dtSucataMont = new System.Data.DataTable();
            this.dtSucataBR = new System.Data.DataTable();
            this.dtNFConsumoReal = new System.Data.DataTable();
            this.dtInspecao = new System.Data.DataTable();
            this.painelGradiente_Controles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabParametros.SuspendLayout();
            this.tabComposicao.SuspendLayout();
            this.tabEstrutura.SuspendLayout();
            this.tabRetrabalho.SuspendLayout();
            this.tabAprovacao.SuspendLayout();
            this.tabNotas.SuspendLayout();
            this.tabLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComposicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstrutura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetrabalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAprovacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComposicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstrutura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetrabalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAprovacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotasCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLiberacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEspecificacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEncarregados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogoTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdemProducao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdemItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaRetrabalho1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaRetrabalho2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucataMont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucataBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNFConsumoReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInspecao)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1080, 38);
            // 
            // label_Controles
            // 
            this.label_Controles.Text = "ORDEM DE PRODUÇÃO";
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(10, 61);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(102, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Emissão";
            // 
            // dtEmissao
            // 
            this.dtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmissao.Location = new System.Drawing.Point(102, 61);
            this.dtEmissao.Name = "dtEmissao";
            this.dtEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtEmissao.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Prazo";
            // 
            // dtPrazo
            // 
            this.dtPrazo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrazo.Location = new System.Drawing.Point(214, 61);
            this.dtPrazo.Name = "dtPrazo";
            this.dtPrazo.Size = new System.Drawing.Size(100, 20);
            this.dtPrazo.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(326, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Nota";
            // 
            // txtNota
            // 
            this.txtNota.Location = new System.Drawing.Point(326, 61);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(80, 20);
            this.txtNota.TabIndex = 7;
            // 
            // btnLocNF
            // 
            this.btnLocNF.Location = new System.Drawing.Point(410, 60);
            this.btnLocNF.Name = "btnLocNF";
            this.btnLocNF.Size = new System.Drawing.Size(27, 23);
            this.btnLocNF.TabIndex = 8;
            this.btnLocNF.Text = "...";
            this.btnLocNF.UseVisualStyleBackColor = true;
            this.btnLocNF.Click += new System.EventHandler(this.btnLocNF_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(449, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Emissão NF";
            // 
            // dtEmissaoNota
            // 
            this.dtEmissaoNota.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmissaoNota.Location = new System.Drawing.Point(449, 61);
            this.dtEmissaoNota.Name = "dtEmissaoNota";
            this.dtEmissaoNota.Size = new System.Drawing.Size(100, 20);
            this.dtEmissaoNota.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(561, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "CNPJ cliente";
            // 
            // txtCNPJCliente
            // 
            this.txtCNPJCliente.Location = new System.Drawing.Point(561, 61);
            this.txtCNPJCliente.Name = "txtCNPJCliente";
            this.txtCNPJCliente.Size = new System.Drawing.Size(130, 20);
            this.txtCNPJCliente.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(703, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(703, 61);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(280, 20);
            this.txtCliente.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Produto";
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.Location = new System.Drawing.Point(10, 103);
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoProduto.TabIndex = 16;
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Location = new System.Drawing.Point(114, 103);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Size = new System.Drawing.Size(300, 20);
            this.txtNomeProduto.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(426, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Item";
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(426, 103);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(50, 20);
            this.txtItem.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(488, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Peso";
            // 
            // txtPeso
            // 
            this.txtPeso.Location = new System.Drawing.Point(488, 103);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(80, 20);
            this.txtPeso.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(580, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Qtde";
            // 
            // txtQtdeProduto
            // 
            this.txtQtdeProduto.Location = new System.Drawing.Point(580, 103);
            this.txtQtdeProduto.Name = "txtQtdeProduto";
            this.txtQtdeProduto.Size = new System.Drawing.Size(80, 20);
            this.txtQtdeProduto.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(672, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Título";
            // 
            // txtTituloOP
            // 
            this.txtTituloOP.Location = new System.Drawing.Point(672, 103);
            this.txtTituloOP.Name = "txtTituloOP";
            this.txtTituloOP.Size = new System.Drawing.Size(330, 20);
            this.txtTituloOP.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 129);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Processo padrão";
            // 
            // txtCodigoProcessoPadrao
            // 
            this.txtCodigoProcessoPadrao.Location = new System.Drawing.Point(10, 145);
            this.txtCodigoProcessoPadrao.Name = "txtCodigoProcessoPadrao";
            this.txtCodigoProcessoPadrao.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoProcessoPadrao.TabIndex = 27;
            // 
            // txtDescProcessoPadrao
            // 
            this.txtDescProcessoPadrao.Location = new System.Drawing.Point(94, 145);
            this.txtDescProcessoPadrao.Name = "txtDescProcessoPadrao";
            this.txtDescProcessoPadrao.Size = new System.Drawing.Size(220, 20);
            this.txtDescProcessoPadrao.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(326, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Processo";
            // 
            // txtCodigoProcesso
            // 
            this.txtCodigoProcesso.Location = new System.Drawing.Point(326, 145);
            this.txtCodigoProcesso.Name = "txtCodigoProcesso";
            this.txtCodigoProcesso.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoProcesso.TabIndex = 30;
            // 
            // txtDescProcesso
            // 
            this.txtDescProcesso.Location = new System.Drawing.Point(410, 145);
            this.txtDescProcesso.Name = "txtDescProcesso";
            this.txtDescProcesso.Size = new System.Drawing.Size(220, 20);
            this.txtDescProcesso.TabIndex = 31;
            // 
            // btnLocEstrProc
            // 
            this.btnLocEstrProc.Location = new System.Drawing.Point(634, 144);
            this.btnLocEstrProc.Name = "btnLocEstrProc";
            this.btnLocEstrProc.Size = new System.Drawing.Size(27, 23);
            this.btnLocEstrProc.TabIndex = 32;
            this.btnLocEstrProc.Text = "...";
            this.btnLocEstrProc.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(673, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "Ordem da estrutura";
            // 
            // cbOrdemEstrutura
            // 
            this.cbOrdemEstrutura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrdemEstrutura.FormattingEnabled = true;
            this.cbOrdemEstrutura.Items.AddRange(new object[] {
            "Ordem da receita",
            "Tipo e nome"});
            this.cbOrdemEstrutura.Location = new System.Drawing.Point(673, 145);
            this.cbOrdemEstrutura.Name = "cbOrdemEstrutura";
            this.cbOrdemEstrutura.Size = new System.Drawing.Size(150, 21);
            this.cbOrdemEstrutura.TabIndex = 34;
            // 
            // ckSepPedido
            // 
            this.ckSepPedido.AutoSize = true;
            this.ckSepPedido.Location = new System.Drawing.Point(835, 146);
            this.ckSepPedido.Name = "ckSepPedido";
            this.ckSepPedido.Size = new System.Drawing.Size(104, 17);
            this.ckSepPedido.TabIndex = 35;
            this.ckSepPedido.Text = "Separar pedido";
            this.ckSepPedido.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 171);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Especificações";
            // 
            // cbEspecificacoes
            // 
            this.cbEspecificacoes.FormattingEnabled = true;
            this.cbEspecificacoes.Location = new System.Drawing.Point(10, 187);
            this.cbEspecificacoes.Name = "cbEspecificacoes";
            this.cbEspecificacoes.Size = new System.Drawing.Size(200, 21);
            this.cbEspecificacoes.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(222, 171);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Especificação";
            // 
            // txtEspecificacao
            // 
            this.txtEspecificacao.Location = new System.Drawing.Point(222, 187);
            this.txtEspecificacao.Name = "txtEspecificacao";
            this.txtEspecificacao.Size = new System.Drawing.Size(400, 20);
            this.txtEspecificacao.TabIndex = 39;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(634, 171);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 40;
            this.label18.Text = "Aux. débito";
            // 
            // txtAuxDebito
            // 
            this.txtAuxDebito.Location = new System.Drawing.Point(634, 187);
            this.txtAuxDebito.Name = "txtAuxDebito";
            this.txtAuxDebito.Size = new System.Drawing.Size(100, 20);
            this.txtAuxDebito.TabIndex = 41;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(746, 171);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Aux. crédito";
            // 
            // txtAuxCred
            // 
            this.txtAuxCred.Location = new System.Drawing.Point(746, 187);
            this.txtAuxCred.Name = "txtAuxCred";
            this.txtAuxCred.Size = new System.Drawing.Size(100, 20);
            this.txtAuxCred.TabIndex = 43;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 213);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "Encarregado (CPF)";
            // 
            // txtCFPEncarregado
            // 
            this.txtCFPEncarregado.Location = new System.Drawing.Point(10, 229);
            this.txtCFPEncarregado.Name = "txtCFPEncarregado";
            this.txtCFPEncarregado.Size = new System.Drawing.Size(120, 20);
            this.txtCFPEncarregado.TabIndex = 45;
            this.txtCFPEncarregado.Validating += new System.ComponentModel.CancelEventHandler(this.txtCFPEncarregado_Validating);
            // 
            // cbEncarregado
            // 
            this.cbEncarregado.DataSource = this.dtEncarregados;
            this.cbEncarregado.DisplayMember = "nome";
            this.cbEncarregado.FormattingEnabled = true;
            this.cbEncarregado.Location = new System.Drawing.Point(134, 229);
            this.cbEncarregado.Name = "cbEncarregado";
            this.cbEncarregado.Size = new System.Drawing.Size(250, 21);
            this.cbEncarregado.TabIndex = 46;
            this.cbEncarregado.ValueMember = "cgc_cic";
            this.cbEncarregado.SelectedIndexChanged += new System.EventHandler(this.cbEncarregado_SelectedIndexChanged);
            // 
            // btnEncarregado
            // 
            this.btnEncarregado.Location = new System.Drawing.Point(388, 228);
            this.btnEncarregado.Name = "btnEncarregado";
            this.btnEncarregado.Size = new System.Drawing.Size(27, 23);
            this.btnEncarregado.TabIndex = 47;
            this.btnEncarregado.Text = "...";
            this.btnEncarregado.UseVisualStyleBackColor = true;
            this.btnEncarregado.Click += new System.EventHandler(this.btnEncarregado_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(427, 213);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 13);
            this.label21.TabIndex = 48;
            this.label21.Text = "Inspeção do forno (CPF)";
            // 
            // txtCPFInsp
            // 
            this.txtCPFInsp.Location = new System.Drawing.Point(427, 229);
            this.txtCPFInsp.Name = "txtCPFInsp";
            this.txtCPFInsp.Size = new System.Drawing.Size(120, 20);
            this.txtCPFInsp.TabIndex = 49;
            // 
            // cbEncInspForno
            // 
            this.cbEncInspForno.FormattingEnabled = true;
            this.cbEncInspForno.Location = new System.Drawing.Point(551, 229);
            this.cbEncInspForno.Name = "cbEncInspForno";
            this.cbEncInspForno.Size = new System.Drawing.Size(200, 21);
            this.cbEncInspForno.TabIndex = 50;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(763, 213);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "Forno";
            // 
            // txtForno
            // 
            this.txtForno.Location = new System.Drawing.Point(763, 229);
            this.txtForno.Name = "txtForno";
            this.txtForno.Size = new System.Drawing.Size(60, 20);
            this.txtForno.TabIndex = 52;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(835, 213);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 53;
            this.label23.Text = "Pasta";
            // 
            // comboPasta
            // 
            this.comboPasta.FormattingEnabled = true;
            this.comboPasta.Location = new System.Drawing.Point(835, 229);
            this.comboPasta.Name = "comboPasta";
            this.comboPasta.Size = new System.Drawing.Size(100, 21);
            this.comboPasta.TabIndex = 54;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 255);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(122, 13);
            this.label24.TabIndex = 55;
            this.label24.Text = "Resp. beneficiamento";
            // 
            // cbRespBenef
            // 
            this.cbRespBenef.FormattingEnabled = true;
            this.cbRespBenef.Location = new System.Drawing.Point(10, 271);
            this.cbRespBenef.Name = "cbRespBenef";
            this.cbRespBenef.Size = new System.Drawing.Size(200, 21);
            this.cbRespBenef.TabIndex = 56;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(222, 255);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 13);
            this.label25.TabIndex = 57;
            this.label25.Text = "Nota benef.";
            // 
            // txtNotaBenef
            // 
            this.txtNotaBenef.Location = new System.Drawing.Point(222, 271);
            this.txtNotaBenef.Name = "txtNotaBenef";
            this.txtNotaBenef.Size = new System.Drawing.Size(80, 20);
            this.txtNotaBenef.TabIndex = 58;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(314, 255);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 13);
            this.label26.TabIndex = 59;
            this.label26.Text = "Pedido benef.";
            // 
            // txtPedidoBenef
            // 
            this.txtPedidoBenef.Location = new System.Drawing.Point(314, 271);
            this.txtPedidoBenef.Name = "txtPedidoBenef";
            this.txtPedidoBenef.Size = new System.Drawing.Size(80, 20);
            this.txtPedidoBenef.TabIndex = 60;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(406, 255);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(92, 13);
            this.label27.TabIndex = 61;
            this.label27.Text = "Qtde sem benef.";
            // 
            // txtQtdSemBenef
            // 
            this.txtQtdSemBenef.Location = new System.Drawing.Point(406, 271);
            this.txtQtdSemBenef.Name = "txtQtdSemBenef";
            this.txtQtdSemBenef.Size = new System.Drawing.Size(90, 20);
            this.txtQtdSemBenef.TabIndex = 62;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(508, 255);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 13);
            this.label28.TabIndex = 63;
            this.label28.Text = "Volume benef.";
            // 
            // txtVolumeBenef
            // 
            this.txtVolumeBenef.Location = new System.Drawing.Point(508, 271);
            this.txtVolumeBenef.Name = "txtVolumeBenef";
            this.txtVolumeBenef.Size = new System.Drawing.Size(90, 20);
            this.txtVolumeBenef.TabIndex = 64;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(610, 255);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "Qtde produzida";
            // 
            // txtQtdeProduzida
            // 
            this.txtQtdeProduzida.Location = new System.Drawing.Point(610, 271);
            this.txtQtdeProduzida.Name = "txtQtdeProduzida";
            this.txtQtdeProduzida.Size = new System.Drawing.Size(90, 20);
            this.txtQtdeProduzida.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(712, 255);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(62, 13);
            this.label30.TabIndex = 67;
            this.label30.Text = "Qtde total";
            // 
            // txtQtdeTotal
            // 
            this.txtQtdeTotal.Location = new System.Drawing.Point(712, 271);
            this.txtQtdeTotal.Name = "txtQtdeTotal";
            this.txtQtdeTotal.Size = new System.Drawing.Size(90, 20);
            this.txtQtdeTotal.TabIndex = 68;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabParametros);
            this.tabControl1.Controls.Add(this.tabComposicao);
            this.tabControl1.Controls.Add(this.tabEstrutura);
            this.tabControl1.Controls.Add(this.tabRetrabalho);
            this.tabControl1.Controls.Add(this.tabAprovacao);
            this.tabControl1.Controls.Add(this.tabNotas);
            this.tabControl1.Controls.Add(this.tabLib);
            this.tabControl1.Location = new System.Drawing.Point(10, 300);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1060, 300);
            this.tabControl1.TabIndex = 69;
            // 
            // tabParametros
            // 
            this.tabParametros.Controls.Add(this.gridParametros);
            this.tabParametros.Location = new System.Drawing.Point(4, 22);
            this.tabParametros.Name = "tabParametros";
            this.tabParametros.Padding = new System.Windows.Forms.Padding(3);
            this.tabParametros.Size = new System.Drawing.Size(1052, 274);
            this.tabParametros.TabIndex = 0;
            this.tabParametros.Text = "Parâmetros";
            this.tabParametros.UseVisualStyleBackColor = true;
            // 
            // gridParametros
            // 
            this.gridParametros.AllowUserToAddRows = false;
            this.gridParametros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametros.DataSource = this.dtParametros;
            this.gridParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParametros.Location = new System.Drawing.Point(3, 3);
            this.gridParametros.Name = "gridParametros";
            this.gridParametros.Size = new System.Drawing.Size(1046, 268);
            this.gridParametros.TabIndex = 0;
            // 
            // tabComposicao
            // 
            this.tabComposicao.Controls.Add(this.gridComposicao);
            this.tabComposicao.Location = new System.Drawing.Point(4, 22);
            this.tabComposicao.Name = "tabComposicao";
            this.tabComposicao.Padding = new System.Windows.Forms.Padding(3);
            this.tabComposicao.Size = new System.Drawing.Size(1052, 274);
            this.tabComposicao.TabIndex = 1;
            this.tabComposicao.Text = "Composição";
            this.tabComposicao.UseVisualStyleBackColor = true;
            // 
            // gridComposicao
            // 
            this.gridComposicao.AllowUserToAddRows = false;
            this.gridComposicao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridComposicao.DataSource = this.dtComposicao;
            this.gridComposicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridComposicao.Location = new System.Drawing.Point(3, 3);
            this.gridComposicao.Name = "gridComposicao";
            this.gridComposicao.Size = new System.Drawing.Size(1046, 268);
            this.gridComposicao.TabIndex = 0;
            // 
            // tabEstrutura
            // 
            this.tabEstrutura.Controls.Add(this.gridEstrutura);
            this.tabEstrutura.Location = new System.Drawing.Point(4, 22);
            this.tabEstrutura.Name = "tabEstrutura";
            this.tabEstrutura.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstrutura.Size = new System.Drawing.Size(1052, 274);
            this.tabEstrutura.TabIndex = 2;
            this.tabEstrutura.Text = "Estrutura";
            this.tabEstrutura.UseVisualStyleBackColor = true;
            // 
            // gridEstrutura
            // 
            this.gridEstrutura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEstrutura.DataSource = this.dtEstrutura;
            this.gridEstrutura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEstrutura.Location = new System.Drawing.Point(3, 3);
            this.gridEstrutura.Name = "gridEstrutura";
            this.gridEstrutura.Size = new System.Drawing.Size(1046, 268);
            this.gridEstrutura.TabIndex = 0;
            // 
            // tabRetrabalho
            // 
            this.tabRetrabalho.Controls.Add(this.gridRetrabalho);
            this.tabRetrabalho.Controls.Add(this.btnAddRetrabalho);
            this.tabRetrabalho.Location = new System.Drawing.Point(4, 22);
            this.tabRetrabalho.Name = "tabRetrabalho";
            this.tabRetrabalho.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetrabalho.Size = new System.Drawing.Size(1052, 274);
            this.tabRetrabalho.TabIndex = 3;
            this.tabRetrabalho.Text = "Retrabalho";
            this.tabRetrabalho.UseVisualStyleBackColor = true;
            // 
            // btnAddRetrabalho
            // 
            this.btnAddRetrabalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAddRetrabalho.Location = new System.Drawing.Point(3, 3);
            this.btnAddRetrabalho.Name = "btnAddRetrabalho";
            this.btnAddRetrabalho.Size = new System.Drawing.Size(1046, 25);
            this.btnAddRetrabalho.TabIndex = 1;
            this.btnAddRetrabalho.Text = "Adicionar retrabalho";
            this.btnAddRetrabalho.UseVisualStyleBackColor = true;
            this.btnAddRetrabalho.Click += new System.EventHandler(this.btnAddRetrabalho_Click);
            // 
            // gridRetrabalho
            // 
            this.gridRetrabalho.AllowUserToAddRows = false;
            this.gridRetrabalho.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRetrabalho.DataSource = this.dtRetrabalho;
            this.gridRetrabalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRetrabalho.Location = new System.Drawing.Point(3, 28);
            this.gridRetrabalho.Name = "gridRetrabalho";
            this.gridRetrabalho.Size = new System.Drawing.Size(1046, 243);
            this.gridRetrabalho.TabIndex = 0;
            // 
            // tabAprovacao
            // 
            this.tabAprovacao.Controls.Add(this.gridAprovacao);
            this.tabAprovacao.Location = new System.Drawing.Point(4, 22);
            this.tabAprovacao.Name = "tabAprovacao";
            this.tabAprovacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabAprovacao.Size = new System.Drawing.Size(1052, 274);
            this.tabAprovacao.TabIndex = 4;
            this.tabAprovacao.Text = "Aprovação";
            this.tabAprovacao.UseVisualStyleBackColor = true;
            // 
            // gridAprovacao
            // 
            this.gridAprovacao.AllowUserToAddRows = false;
            this.gridAprovacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAprovacao.DataSource = this.dtAprovacao;
            this.gridAprovacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAprovacao.Location = new System.Drawing.Point(3, 3);
            this.gridAprovacao.Name = "gridAprovacao";
            this.gridAprovacao.Size = new System.Drawing.Size(1046, 268);
            this.gridAprovacao.TabIndex = 0;
            // 
            // tabNotas
            // 
            this.tabNotas.Controls.Add(this.gridNotas);
            this.tabNotas.Location = new System.Drawing.Point(4, 22);
            this.tabNotas.Name = "tabNotas";
            this.tabNotas.Padding = new System.Windows.Forms.Padding(3);
            this.tabNotas.Size = new System.Drawing.Size(1052, 274);
            this.tabNotas.TabIndex = 5;
            this.tabNotas.Text = "Notas de compra";
            this.tabNotas.UseVisualStyleBackColor = true;
            // 
            // gridNotas
            // 
            this.gridNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNotas.DataSource = this.dtNotasCompra;
            this.gridNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotas.Location = new System.Drawing.Point(3, 3);
            this.gridNotas.Name = "gridNotas";
            this.gridNotas.Size = new System.Drawing.Size(1046, 268);
            this.gridNotas.TabIndex = 0;
            // 
            // tabLib
            // 
            this.tabLib.Controls.Add(this.gridLiberacao);
            this.tabLib.Location = new System.Drawing.Point(4, 22);
            this.tabLib.Name = "tabLib";
            this.tabLib.Padding = new System.Windows.Forms.Padding(3);
            this.tabLib.Size = new System.Drawing.Size(1052, 274);
            this.tabLib.TabIndex = 6;
            this.tabLib.Text = "Liberação";
            this.tabLib.UseVisualStyleBackColor = true;
            // 
            // gridLiberacao
            // 
            this.gridLiberacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLiberacao.DataSource = this.dtLiberacao;
            this.gridLiberacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLiberacao.Location = new System.Drawing.Point(3, 3);
            this.gridLiberacao.Name = "gridLiberacao";
            this.gridLiberacao.Size = new System.Drawing.Size(1046, 268);
            this.gridLiberacao.TabIndex = 0;
            // 
            // btnNovaOrdem
            // 
            this.btnNovaOrdem.Location = new System.Drawing.Point(10, 608);
            this.btnNovaOrdem.Name = "btnNovaOrdem";
            this.btnNovaOrdem.Size = new System.Drawing.Size(110, 30);
            this.btnNovaOrdem.TabIndex = 70;
            this.btnNovaOrdem.Text = "Nova ordem";
            this.btnNovaOrdem.UseVisualStyleBackColor = true;
            this.btnNovaOrdem.Click += new System.EventHandler(this.btnNovaOrdem_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(128, 608);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(110, 30);
            this.btnSalvar.TabIndex = 71;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(246, 608);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 30);
            this.btnCancelar.TabIndex = 72;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(364, 608);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(110, 30);
            this.btnFechar.TabIndex = 73;
            this.btnFechar.Text = "Fechar ordem";
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(482, 608);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 30);
            this.btnImprimir.TabIndex = 74;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(600, 608);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(110, 30);
            this.btnPDF.TabIndex = 75;
            this.btnPDF.Text = "PDF";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtParametros,
            this.dtComposicao,
            this.dtEstrutura,
            this.dtRetrabalho,
            this.dtAprovacao,
            this.dtNotasCompra,
            this.dtLiberacao,
            this.dtEspecificacoes,
            this.dtEncarregados,
            this.dtEmpresaParametros,
            this.dtEstruturaProd,
            this.dtLogoTipo,
            this.dtUnidade,
            this.dtOP,
            this.dtOrdemProducao,
            this.dtOrdemItem,
            this.dtPedidos,
            this.dtEstruturaRetrabalho1,
            this.dtEstruturaRetrabalho2,
            this.dtSucataMont,
            this.dtSucataBR,
            this.dtNFConsumoReal,
            this.dtInspecao});
            // 
            // dtParametros
            // 
            this.dtParametros.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dtParametros.TableName = "dtParametros";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "estoque_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "codigo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "unidade";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "produto";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "valor_esperado";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "tolerancia";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "utilizado";
            this.dataColumn8.DataType = typeof(bool);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "composicao";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "total_insumo";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "unidade_insumo";
            // 
            // dtComposicao
            // 
            this.dtComposicao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn12,
            this.dataColumn13});
            this.dtComposicao.TableName = "dtComposicao";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "composicao";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "total_insumo";
            // 
            // dtEstrutura
            // 
            this.dtEstrutura.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16});
            this.dtEstrutura.TableName = "dtEstrutura";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "produto";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "quantidade";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "unidade";
            // 
            // dtRetrabalho
            // 
            this.dtRetrabalho.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28});
            this.dtRetrabalho.TableName = "dtRetrabalho";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "data";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "entrada";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dt_saida";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "saida";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "retrabalho1";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "retrabalho2";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "sucatamont";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "sucatabr";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "quantidade";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "pasta";
            this.dataColumn26.DataType = typeof(bool);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "forno";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "pedido";
            // 
            // dtAprovacao
            // 
            this.dtAprovacao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dtAprovacao.TableName = "dtAprovacao";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "aprovado";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "data";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "embalado";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "qtdFaturar";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "volume";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "responsavel";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "nota";
            // 
            // dtNotasCompra
            // 
            this.dtNotasCompra.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn36});
            this.dtNotasCompra.TableName = "dtNotasCompra";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "nota";
            this.dataColumn36.DataType = typeof(int);
            // 
            // dtLiberacao
            // 
            this.dtLiberacao.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn37});
            this.dtLiberacao.TableName = "dtLiberacao";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "nome";
            // 
            // dtEspecificacoes
            // 
            this.dtEspecificacoes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn38});
            this.dtEspecificacoes.TableName = "dtEspecificacoes";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "mensagem";
            // 
            // dtEncarregados
            // 
            this.dtEncarregados.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn39,
            this.dataColumn40});
            this.dtEncarregados.TableName = "dtEncarregados";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "cgc_cic";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "nome";
            // 
            // dtEmpresaParametros
            // 
            this.dtEmpresaParametros.TableName = "dtEmpresaParametros";
            // 
            // dtEstruturaProd
            // 
            this.dtEstruturaProd.TableName = "dtEstruturaProd";
            // 
            // dtLogoTipo
            // 
            this.dtLogoTipo.TableName = "dtLogoTipo";
            // 
            // dtUnidade
            // 
            this.dtUnidade.TableName = "dtUnidade";
            // 
            // dtOP
            // 
            this.dtOP.TableName = "dtOP";
            // 
            // dtOrdemProducao
            // 
            this.dtOrdemProducao.TableName = "dtOrdemProducao";
            // 
            // dtOrdemItem
            // 
            this.dtOrdemItem.TableName = "dtOrdemItem";
            // 
            // dtPedidos
            // 
            this.dtPedidos.TableName = "dtPedidos";
            // 
            // dtEstruturaRetrabalho1
            // 
            this.dtEstruturaRetrabalho1.TableName = "dtEstruturaRetrabalho1";
            // 
            // dtEstruturaRetrabalho2
            // 
            this.dtEstruturaRetrabalho2.TableName = "dtEstruturaRetrabalho2";
            // 
            // dtSucataMont
            // 
            this.dtSucataMont.TableName = "dtSucataMont";
            // 
            // dtSucataBR
            // 
            this.dtSucataBR.TableName = "dtSucataBR";
            // 
            // dtNFConsumoReal
            // 
            this.dtNFConsumoReal.TableName = "dtNFConsumoReal";
            // 
            // dtInspecao
            // 
            this.dtInspecao.TableName = "dtInspecao";
            // 
            // Op_06_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 648);
            this.Controls.Add(this.btnPDF);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnNovaOrdem);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtQtdeTotal);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtQtdeProduzida);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtVolumeBenef);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtQtdSemBenef);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtPedidoBenef);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtNotaBenef);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cbRespBenef);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.comboPasta);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtForno);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cbEncInspForno);
            this.Controls.Add(this.txtCPFInsp);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnEncarregado);
            this.Controls.Add(this.cbEncarregado);
            this.Controls.Add(this.txtCFPEncarregado);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtAuxCred);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtAuxDebito);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtEspecificacao);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbEspecificacoes);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ckSepPedido);
            this.Controls.Add(this.cbOrdemEstrutura);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnLocEstrProc);
            this.Controls.Add(this.txtDescProcesso);
            this.Controls.Add(this.txtCodigoProcesso);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtDescProcessoPadrao);
            this.Controls.Add(this.txtCodigoProcessoPadrao);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTituloOP);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtQtdeProduto);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPeso);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.txtCodigoProduto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCNPJCliente);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtEmissaoNota);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnLocNF);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtPrazo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtEmissao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label1);
            this.Name = "Op_06_00";
            this.Text = "Ordem de produção";
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabParametros.ResumeLayout(false);
            this.tabComposicao.ResumeLayout(false);
            this.tabEstrutura.ResumeLayout(false);
            this.tabRetrabalho.ResumeLayout(false);
            this.tabAprovacao.ResumeLayout(false);
            this.tabNotas.ResumeLayout(false);
            this.tabLib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComposicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstrutura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetrabalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAprovacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComposicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstrutura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRetrabalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAprovacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotasCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLiberacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEspecificacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEncarregados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpresaParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogoTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdemProducao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOrdemItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaRetrabalho1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstruturaRetrabalho2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucataMont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSucataBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNFConsumoReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInspecao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtEmissao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtPrazo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.Button btnLocNF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtEmissaoNota;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCNPJCliente;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCodigoProduto;
        private System.Windows.Forms.TextBox txtNomeProduto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPeso;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtQtdeProduto;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTituloOP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCodigoProcessoPadrao;
        private System.Windows.Forms.TextBox txtDescProcessoPadrao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCodigoProcesso;
        private System.Windows.Forms.TextBox txtDescProcesso;
        private System.Windows.Forms.Button btnLocEstrProc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbOrdemEstrutura;
        private System.Windows.Forms.CheckBox ckSepPedido;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbEspecificacoes;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtEspecificacao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAuxDebito;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAuxCred;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCFPEncarregado;
        private System.Windows.Forms.ComboBox cbEncarregado;
        private System.Windows.Forms.Button btnEncarregado;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCPFInsp;
        private System.Windows.Forms.ComboBox cbEncInspForno;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtForno;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboPasta;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbRespBenef;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNotaBenef;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtPedidoBenef;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtQtdSemBenef;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtVolumeBenef;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtQtdeProduzida;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtQtdeTotal;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabParametros;
        private System.Windows.Forms.DataGridView gridParametros;
        private System.Windows.Forms.TabPage tabComposicao;
        private System.Windows.Forms.DataGridView gridComposicao;
        private System.Windows.Forms.TabPage tabEstrutura;
        private System.Windows.Forms.DataGridView gridEstrutura;
        private System.Windows.Forms.TabPage tabRetrabalho;
        private System.Windows.Forms.Button btnAddRetrabalho;
        private System.Windows.Forms.DataGridView gridRetrabalho;
        private System.Windows.Forms.TabPage tabAprovacao;
        private System.Windows.Forms.DataGridView gridAprovacao;
        private System.Windows.Forms.TabPage tabNotas;
        private Meus_Controles.Grid3 gridNotas;
        private System.Windows.Forms.TabPage tabLib;
        private Meus_Controles.Grid3 gridLiberacao;
        private System.Windows.Forms.Button btnNovaOrdem;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnPDF;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtParametros;
        private System.Data.DataTable dtComposicao;
        private System.Data.DataTable dtEstrutura;
        private System.Data.DataTable dtRetrabalho;
        private System.Data.DataTable dtAprovacao;
        private System.Data.DataTable dtNotasCompra;
        private System.Data.DataTable dtLiberacao;
        private System.Data.DataTable dtEspecificacoes;
        private System.Data.DataTable dtEncarregados;
        private System.Data.DataTable dtEmpresaParametros;
        private System.Data.DataTable dtEstruturaProd;
        private System.Data.DataTable dtLogoTipo;
        private System.Data.DataTable dtUnidade;
        private System.Data.DataTable dtOP;
        private System.Data.DataTable dtOrdemProducao;
        private System.Data.DataTable dtOrdemItem;
        private System.Data.DataTable dtPedidos;
        private System.Data.DataTable dtEstruturaRetrabalho1;
        private System.Data.DataTable dtEstruturaRetrabalho2;
        private System.Data.DataTable dtSucataMont;
        private System.Data.DataTable dtSucataBR;
        private System.Data.DataTable dtNFConsumoReal;
        private System.Data.DataTable dtInspecao;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
    }
}
