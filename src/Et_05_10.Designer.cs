namespace estoque
{
    partial class Et_05_10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;

        public Et_05_10()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_form = new System.Windows.Forms.Panel();
            this.group_orientacao = new Meus_Controles.GroupBoxCustom();
            this.pic_retrato = new System.Windows.Forms.PictureBox();
            this.radioRetrato = new System.Windows.Forms.RadioButton();
            this.lbl_retrato = new System.Windows.Forms.Label();
            this.pic_paisagem = new System.Windows.Forms.PictureBox();
            this.radioPaisagem = new System.Windows.Forms.RadioButton();
            this.lbl_paisagem = new System.Windows.Forms.Label();
            this.group_movimentacao = new Meus_Controles.GroupBoxCustom();
            this.rb_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_sem_movimentacao = new System.Windows.Forms.RadioButton();
            this.rb_tudo = new System.Windows.Forms.RadioButton();
            this.btn_colunas = new Meus_Controles.BotaoGrad2(this.components);
            this.group_por_produto = new Meus_Controles.GroupBoxCustom();
            this.rbSelecionarForn = new System.Windows.Forms.RadioButton();
            this.cbFiltroRel = new System.Windows.Forms.ComboBox();
            this.grid_produtos = new Meus_Controles.Grid3();
            this.colSelecionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtos_listaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnFornecedores = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelCli = new Meus_Controles.BotaoGrad2(this.components);
            this.grid32 = new Meus_Controles.Grid3();
            this.colRemCliente = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colCnpj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsClientes = new System.Windows.Forms.BindingSource(this.components);
            this.btnVerificarProdutos = new Meus_Controles.BotaoGrad2(this.components);
            this.panelColunas = new Meus_Controles.painel_com_bordas();
            this.label15 = new System.Windows.Forms.Label();
            this.ck_movimentacao = new System.Windows.Forms.CheckBox();
            this.ds = new System.Data.DataSet();
            this.dtClientes = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dt_todos_estoque = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dt_lista = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.painelGradiente_Controles.SuspendLayout();
            this.panel_form.SuspendLayout();
            this.group_orientacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).BeginInit();
            this.group_movimentacao.SuspendLayout();
            this.group_por_produto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_listaBindingSource)).BeginInit();
            this.pnFornecedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).BeginInit();
            this.panelColunas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_todos_estoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(760, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(30, 10);
            this.label_Controles.Text = "OPÇÕES DE IMPRESSÃO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Visible = false;
            // 
            // panel_form
            // 
            this.panel_form.BackColor = System.Drawing.Color.White;
            this.panel_form.Controls.Add(this.pnFornecedores);
            this.panel_form.Controls.Add(this.group_orientacao);
            this.panel_form.Controls.Add(this.group_movimentacao);
            this.panel_form.Controls.Add(this.btn_colunas);
            this.panel_form.Controls.Add(this.group_por_produto);
            this.panel_form.Location = new System.Drawing.Point(0, 38);
            this.panel_form.Name = "panel_form";
            this.panel_form.Size = new System.Drawing.Size(760, 522);
            this.panel_form.TabIndex = 1;
            // 
            // group_orientacao
            // 
            this.group_orientacao.Controls.Add(this.pic_retrato);
            this.group_orientacao.Controls.Add(this.radioRetrato);
            this.group_orientacao.Controls.Add(this.lbl_retrato);
            this.group_orientacao.Controls.Add(this.pic_paisagem);
            this.group_orientacao.Controls.Add(this.radioPaisagem);
            this.group_orientacao.Controls.Add(this.lbl_paisagem);
            this.group_orientacao.GroupTitle = "Orientação";
            this.group_orientacao.Location = new System.Drawing.Point(10, 8);
            this.group_orientacao.Name = "group_orientacao";
            this.group_orientacao.Size = new System.Drawing.Size(240, 130);
            this.group_orientacao.TabIndex = 0;
            // 
            // pic_retrato
            // 
            this.pic_retrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_retrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_retrato.Location = new System.Drawing.Point(30, 26);
            this.pic_retrato.Name = "pic_retrato";
            this.pic_retrato.Size = new System.Drawing.Size(42, 60);
            this.pic_retrato.TabStop = false;
            this.pic_retrato.Click += new System.EventHandler(this.pic_retrato_Click);
            // 
            // radioRetrato
            // 
            this.radioRetrato.Checked = true;
            this.radioRetrato.Location = new System.Drawing.Point(20, 96);
            this.radioRetrato.Name = "radioRetrato";
            this.radioRetrato.Size = new System.Drawing.Size(15, 14);
            this.radioRetrato.TabIndex = 0;
            this.radioRetrato.TabStop = true;
            this.radioRetrato.Click += new System.EventHandler(this.radioOrientacao_Click);
            // 
            // lbl_retrato
            // 
            this.lbl_retrato.AutoSize = true;
            this.lbl_retrato.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_retrato.Location = new System.Drawing.Point(38, 96);
            this.lbl_retrato.Name = "lbl_retrato";
            this.lbl_retrato.Text = "Retrato";
            // 
            // pic_paisagem
            // 
            this.pic_paisagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_paisagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_paisagem.Location = new System.Drawing.Point(130, 36);
            this.pic_paisagem.Name = "pic_paisagem";
            this.pic_paisagem.Size = new System.Drawing.Size(60, 42);
            this.pic_paisagem.TabStop = false;
            this.pic_paisagem.Click += new System.EventHandler(this.pic_paisagem_Click);
            // 
            // radioPaisagem
            // 
            this.radioPaisagem.Location = new System.Drawing.Point(125, 96);
            this.radioPaisagem.Name = "radioPaisagem";
            this.radioPaisagem.Size = new System.Drawing.Size(15, 14);
            this.radioPaisagem.TabIndex = 1;
            this.radioPaisagem.Click += new System.EventHandler(this.radioOrientacao_Click);
            // 
            // lbl_paisagem
            // 
            this.lbl_paisagem.AutoSize = true;
            this.lbl_paisagem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_paisagem.Location = new System.Drawing.Point(143, 96);
            this.lbl_paisagem.Name = "lbl_paisagem";
            this.lbl_paisagem.Text = "Paisagem";
            // 
            // group_movimentacao
            // 
            this.group_movimentacao.Controls.Add(this.rb_movimentacao);
            this.group_movimentacao.Controls.Add(this.rb_sem_movimentacao);
            this.group_movimentacao.Controls.Add(this.rb_tudo);
            this.group_movimentacao.GroupTitle = "Movimentação";
            this.group_movimentacao.Location = new System.Drawing.Point(260, 8);
            this.group_movimentacao.Name = "group_movimentacao";
            this.group_movimentacao.Size = new System.Drawing.Size(250, 130);
            this.group_movimentacao.TabIndex = 1;
            // 
            // rb_movimentacao
            // 
            this.rb_movimentacao.AutoSize = true;
            this.rb_movimentacao.Checked = true;
            this.rb_movimentacao.ForeColor = System.Drawing.Color.Maroon;
            this.rb_movimentacao.Location = new System.Drawing.Point(15, 30);
            this.rb_movimentacao.Name = "rb_movimentacao";
            this.rb_movimentacao.TabIndex = 0;
            this.rb_movimentacao.TabStop = true;
            this.rb_movimentacao.Text = "Com movimentação";
            this.rb_movimentacao.Click += new System.EventHandler(this.rb_filtro_movimentacao_Click);
            // 
            // rb_sem_movimentacao
            // 
            this.rb_sem_movimentacao.AutoSize = true;
            this.rb_sem_movimentacao.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_sem_movimentacao.Location = new System.Drawing.Point(15, 58);
            this.rb_sem_movimentacao.Name = "rb_sem_movimentacao";
            this.rb_sem_movimentacao.TabIndex = 1;
            this.rb_sem_movimentacao.Text = "Sem movimentação";
            this.rb_sem_movimentacao.Click += new System.EventHandler(this.rb_filtro_movimentacao_Click);
            // 
            // rb_tudo
            // 
            this.rb_tudo.AutoSize = true;
            this.rb_tudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_tudo.Location = new System.Drawing.Point(15, 86);
            this.rb_tudo.Name = "rb_tudo";
            this.rb_tudo.TabIndex = 2;
            this.rb_tudo.Text = "Tudo";
            this.rb_tudo.Click += new System.EventHandler(this.rb_filtro_movimentacao_Click);
            // 
            // btn_colunas
            // 
            this.btn_colunas.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btn_colunas.CorFim = System.Drawing.Color.White;
            this.btn_colunas.CorFocus = System.Drawing.Color.White;
            this.btn_colunas.CorHover = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btn_colunas.CorInicio = System.Drawing.Color.White;
            this.btn_colunas.CorPadrao = System.Drawing.Color.White;
            this.btn_colunas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_colunas.Degrade = true;
            this.btn_colunas.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_colunas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.Location = new System.Drawing.Point(530, 109);
            this.btn_colunas.Name = "btn_colunas";
            this.btn_colunas.Size = new System.Drawing.Size(165, 29);
            this.btn_colunas.TabIndex = 2;
            this.btn_colunas.Text = "Selecionar colunas";
            this.btn_colunas.Click += new System.EventHandler(this.btn_colunas_Click);
            // 
            // group_por_produto
            // 
            this.group_por_produto.Controls.Add(this.rbSelecionarForn);
            this.group_por_produto.Controls.Add(this.cbFiltroRel);
            this.group_por_produto.Controls.Add(this.grid_produtos);
            this.group_por_produto.GroupTitle = "Produtos";
            this.group_por_produto.Location = new System.Drawing.Point(10, 146);
            this.group_por_produto.Name = "group_por_produto";
            this.group_por_produto.Size = new System.Drawing.Size(740, 366);
            this.group_por_produto.TabIndex = 3;
            this.group_por_produto.Paint += new System.Windows.Forms.PaintEventHandler(this.group_por_produto_Paint);
            // 
            // rbSelecionarForn
            // 
            this.rbSelecionarForn.AutoSize = true;
            this.rbSelecionarForn.Location = new System.Drawing.Point(15, 26);
            this.rbSelecionarForn.Name = "rbSelecionarForn";
            this.rbSelecionarForn.TabIndex = 0;
            this.rbSelecionarForn.Text = "Selecionar por fornecedor";
            this.rbSelecionarForn.CheckedChanged += new System.EventHandler(this.rbSelecionarForn_CheckedChanged);
            this.rbSelecionarForn.Click += new System.EventHandler(this.rbSelecionarForn_Click);
            // 
            // cbFiltroRel
            // 
            this.cbFiltroRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltroRel.Items.AddRange(new object[] {
            "Todos",
            "Quantidade maior que zero",
            "Quantidade menor que zero",
            "Quantidade igual a zero"});
            this.cbFiltroRel.Location = new System.Drawing.Point(465, 23);
            this.cbFiltroRel.Name = "cbFiltroRel";
            this.cbFiltroRel.Size = new System.Drawing.Size(260, 21);
            this.cbFiltroRel.TabIndex = 1;
            this.cbFiltroRel.SelectedIndexChanged += new System.EventHandler(this.cbFiltroRel_SelectedIndexChanged);
            // 
            // grid_produtos
            // 
            this.grid_produtos.AllowUserToAddRows = false;
            this.grid_produtos.AllowUserToDeleteRows = false;
            this.grid_produtos.AutoGenerateColumns = false;
            this.grid_produtos.BackgroundColor = System.Drawing.Color.White;
            this.grid_produtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelecionado,
            this.colCodigo,
            this.colNome,
            this.colQuantidade});
            this.grid_produtos.DataSource = this.produtos_listaBindingSource;
            this.grid_produtos.Location = new System.Drawing.Point(15, 54);
            this.grid_produtos.Name = "grid_produtos";
            this.grid_produtos.RowHeadersVisible = false;
            this.grid_produtos.Size = new System.Drawing.Size(710, 300);
            this.grid_produtos.TabIndex = 2;
            // 
            // colSelecionado
            // 
            this.colSelecionado.DataPropertyName = "selecionado";
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.Width = 30;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Produto";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Width = 440;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "quantidade";
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            this.colQuantidade.Width = 110;
            // 
            // produtos_listaBindingSource
            // 
            this.produtos_listaBindingSource.DataSource = this.dt_todos_estoque;
            // 
            // pnFornecedores
            // 
            this.pnFornecedores.BackColor = System.Drawing.Color.White;
            this.pnFornecedores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFornecedores.Controls.Add(this.label3);
            this.pnFornecedores.Controls.Add(this.btnSelCli);
            this.pnFornecedores.Controls.Add(this.grid32);
            this.pnFornecedores.Controls.Add(this.btnVerificarProdutos);
            this.pnFornecedores.Location = new System.Drawing.Point(150, 170);
            this.pnFornecedores.Name = "pnFornecedores";
            this.pnFornecedores.Size = new System.Drawing.Size(460, 300);
            this.pnFornecedores.TabIndex = 4;
            this.pnFornecedores.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(438, 3);
            this.label3.Name = "label3";
            this.label3.Text = "X";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // btnSelCli
            // 
            this.btnSelCli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelCli.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnSelCli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelCli.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnSelCli.Location = new System.Drawing.Point(10, 10);
            this.btnSelCli.Name = "btnSelCli";
            this.btnSelCli.Size = new System.Drawing.Size(180, 27);
            this.btnSelCli.TabIndex = 0;
            this.btnSelCli.Text = "Adicionar fornecedor";
            this.btnSelCli.Click += new System.EventHandler(this.btnSelCli_Click);
            // 
            // grid32
            // 
            this.grid32.AllowUserToAddRows = false;
            this.grid32.AllowUserToDeleteRows = false;
            this.grid32.AutoGenerateColumns = false;
            this.grid32.BackgroundColor = System.Drawing.Color.White;
            this.grid32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemCliente,
            this.colCnpj,
            this.colNomeCliente});
            this.grid32.DataSource = this.bsClientes;
            this.grid32.Location = new System.Drawing.Point(10, 45);
            this.grid32.Name = "grid32";
            this.grid32.ReadOnly = true;
            this.grid32.RowHeadersVisible = false;
            this.grid32.Size = new System.Drawing.Size(438, 200);
            this.grid32.TabIndex = 1;
            this.grid32.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid32_CellClick);
            // 
            // colRemCliente
            // 
            this.colRemCliente.HeaderText = "";
            this.colRemCliente.Name = "colRemCliente";
            this.colRemCliente.Text = "Remover";
            this.colRemCliente.UseColumnTextForButtonValue = true;
            this.colRemCliente.Width = 70;
            // 
            // colCnpj
            // 
            this.colCnpj.DataPropertyName = "cnpj";
            this.colCnpj.HeaderText = "CNPJ/CPF";
            this.colCnpj.Name = "colCnpj";
            this.colCnpj.Width = 130;
            // 
            // colNomeCliente
            // 
            this.colNomeCliente.DataPropertyName = "nome";
            this.colNomeCliente.HeaderText = "Fornecedor";
            this.colNomeCliente.Name = "colNomeCliente";
            this.colNomeCliente.Width = 215;
            // 
            // bsClientes
            // 
            this.bsClientes.DataSource = this.dtClientes;
            // 
            // btnVerificarProdutos
            // 
            this.btnVerificarProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerificarProdutos.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnVerificarProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerificarProdutos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnVerificarProdutos.Location = new System.Drawing.Point(10, 258);
            this.btnVerificarProdutos.Name = "btnVerificarProdutos";
            this.btnVerificarProdutos.Size = new System.Drawing.Size(180, 27);
            this.btnVerificarProdutos.TabIndex = 2;
            this.btnVerificarProdutos.Text = "Verificar produtos";
            this.btnVerificarProdutos.Click += new System.EventHandler(this.btnVerificarProdutos_Click);
            // 
            // panelColunas
            // 
            this.panelColunas.Arredondamento_borda = 5;
            this.panelColunas.BackColor = System.Drawing.Color.White;
            this.panelColunas.Controls.Add(this.label15);
            this.panelColunas.Controls.Add(this.ck_movimentacao);
            this.panelColunas.Location = new System.Drawing.Point(10, 10);
            this.panelColunas.Name = "panelColunas";
            this.panelColunas.Size = new System.Drawing.Size(740, 540);
            this.panelColunas.TabIndex = 2;
            this.panelColunas.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(718, 4);
            this.label15.Name = "label15";
            this.label15.Text = "X";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // ck_movimentacao
            // 
            this.ck_movimentacao.AutoSize = true;
            this.ck_movimentacao.Checked = true;
            this.ck_movimentacao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_movimentacao.Location = new System.Drawing.Point(20, 20);
            this.ck_movimentacao.Name = "ck_movimentacao";
            this.ck_movimentacao.TabIndex = 0;
            this.ck_movimentacao.Text = "Movimentação";
            this.ck_movimentacao.CheckedChanged += new System.EventHandler(this.ck_movimentacao_CheckedChanged);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtClientes,
            this.dt_todos_estoque,
            this.dt_lista});
            // 
            // dtClientes
            // 
            this.dtClientes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtClientes.TableName = "dtClientes";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cnpj";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "nome";
            // 
            // dt_todos_estoque
            // 
            this.dt_todos_estoque.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dt_todos_estoque.TableName = "dt_todos_estoque";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "codigo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "nome";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "quantidade";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "selecionado";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dt_lista
            // 
            this.dt_lista.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dt_lista.TableName = "dt_lista";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "codigo";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "nome";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "quantidade";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "selecionado";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // Et_05_10
            // 
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.panel_form);
            this.Controls.Add(this.panelColunas);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Et_05_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opções de impressão";
            this.Load += new System.EventHandler(this.Et_05_10_Load);
            this.Controls.SetChildIndex(this.panel_form, 0);
            this.Controls.SetChildIndex(this.panelColunas, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            this.panel_form.ResumeLayout(false);
            this.group_orientacao.ResumeLayout(false);
            this.group_orientacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_retrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_paisagem)).EndInit();
            this.group_movimentacao.ResumeLayout(false);
            this.group_movimentacao.PerformLayout();
            this.group_por_produto.ResumeLayout(false);
            this.group_por_produto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_listaBindingSource)).EndInit();
            this.pnFornecedores.ResumeLayout(false);
            this.pnFornecedores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClientes)).EndInit();
            this.panelColunas.ResumeLayout(false);
            this.panelColunas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_todos_estoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_form;
        private Meus_Controles.GroupBoxCustom group_orientacao;
        private System.Windows.Forms.PictureBox pic_retrato;
        private System.Windows.Forms.RadioButton radioRetrato;
        private System.Windows.Forms.Label lbl_retrato;
        private System.Windows.Forms.PictureBox pic_paisagem;
        private System.Windows.Forms.RadioButton radioPaisagem;
        private System.Windows.Forms.Label lbl_paisagem;
        private Meus_Controles.GroupBoxCustom group_movimentacao;
        private System.Windows.Forms.RadioButton rb_movimentacao;
        private System.Windows.Forms.RadioButton rb_sem_movimentacao;
        private System.Windows.Forms.RadioButton rb_tudo;
        private Meus_Controles.BotaoGrad2 btn_colunas;
        private Meus_Controles.GroupBoxCustom group_por_produto;
        private System.Windows.Forms.RadioButton rbSelecionarForn;
        private System.Windows.Forms.ComboBox cbFiltroRel;
        private Meus_Controles.Grid3 grid_produtos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelecionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.BindingSource produtos_listaBindingSource;
        private System.Windows.Forms.Panel pnFornecedores;
        private System.Windows.Forms.Label label3;
        private Meus_Controles.BotaoGrad2 btnSelCli;
        private Meus_Controles.Grid3 grid32;
        private System.Windows.Forms.DataGridViewButtonColumn colRemCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCnpj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeCliente;
        private System.Windows.Forms.BindingSource bsClientes;
        private Meus_Controles.BotaoGrad2 btnVerificarProdutos;
        private Meus_Controles.painel_com_bordas panelColunas;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox ck_movimentacao;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtClientes;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dt_todos_estoque;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataTable dt_lista;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
    }
}
