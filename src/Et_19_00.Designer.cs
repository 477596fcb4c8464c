namespace estoque
{
    partial class Et_19_00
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_19_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid31 = new Meus_Controles.Grid3();
            this.remover = new System.Windows.Forms.DataGridViewImageColumn();
            this.atualizou_quantidade = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.atualizou_custo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.atualizou_custo_medio = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.atualizou_valor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operacao = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nova_qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_venda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_mercadoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_mercadoria_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_medio_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custo_medio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obeservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_add_produto = new Meus_Controles.BotaoGrad2(this.components);
            this.txt_codigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_carrega_produtos_grupo = new Meus_Controles.BotaoGrad2(this.components);
            this.tvGrupo = new System.Windows.Forms.TreeView();
            this.lbl_grupo = new System.Windows.Forms.Label();
            this.btn_remover_todos = new Meus_Controles.BotaoGrad2(this.components);
            this.txtGrupo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_motivo = new System.Windows.Forms.TextBox();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.group_totais = new Meus_Controles.GroupBoxCustom();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_qtde = new System.Windows.Forms.Label();
            this.lbl_venda = new System.Windows.Forms.Label();
            this.lbl_custo = new System.Windows.Forms.Label();
            this.lbl_custo_medio = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.btn_atualizar = new Meus_Controles.BotaoGrad2(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_digitado = new System.Windows.Forms.Label();
            this.panel_acerto = new System.Windows.Forms.Panel();
            this.pnAutorizar = new Meus_Controles.PainelGradiente(this.components);
            this.btnAutorizar = new Meus_Controles.BotaoGrad2(this.components);
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblAutorizar = new System.Windows.Forms.Label();
            this.cbAcaoGeral = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnAtualizaGrupo = new Meus_Controles.BotaoGrad2(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.rb_acerto_estoque = new System.Windows.Forms.RadioButton();
            this.rb_zerar_estoque = new System.Windows.Forms.RadioButton();
            this.rb_acerto_saldo = new System.Windows.Forms.RadioButton();
            this.bgCarregaGrupo = new System.ComponentModel.BackgroundWorker();
            this.rb_acerto_lote = new System.Windows.Forms.RadioButton();
            this.produtos_acertoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedidoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.pedido_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel_acerto.SuspendLayout();
            this.pnAutorizar.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produtos_acertoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.rb_acerto_lote);
            this.painelGradiente_Controles.Controls.Add(this.rb_acerto_estoque);
            this.painelGradiente_Controles.Controls.Add(this.rb_acerto_saldo);
            this.painelGradiente_Controles.Controls.Add(this.rb_zerar_estoque);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1144, 34);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.rb_zerar_estoque, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.rb_acerto_saldo, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.rb_acerto_estoque, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.rb_acerto_lote, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1444, 1);
            this.pictureBox_helpControles.Size = new System.Drawing.Size(37, 32);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(1124, 8);
            this.label_Controles.Size = new System.Drawing.Size(0, 18);
            this.label_Controles.Text = "";
            this.label_Controles.Visible = false;
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1380, 10);
            this.checkBox_controles.Visible = false;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid31.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remover,
            this.atualizou_quantidade,
            this.atualizou_custo,
            this.atualizou_custo_medio,
            this.atualizou_valor,
            this.codigo,
            this.produto,
            this.unidade,
            this.marca,
            this.quantidade,
            this.operacao,
            this.nova_qtde,
            this.valor_venda,
            this.valor_original,
            this.custo_mercadoria,
            this.custo_mercadoria_original,
            this.custo_medio_original,
            this.custo_medio,
            this.obeservacao});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(22, 197);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersVisible = false;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1111, 205);
            this.grid31.TabIndex = 211;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            this.grid31.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellEnter);
            this.grid31.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid31_CellFormatting);
            this.grid31.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid31_CellValidating);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // remover
            // 
            this.remover.Frozen = true;
            this.remover.HeaderText = "Remover";
            this.remover.Image = ((System.Drawing.Image)(resources.GetObject("remover.Image")));
            this.remover.Name = "remover";
            this.remover.Width = 70;
            // 
            // atualizou_quantidade
            // 
            this.atualizou_quantidade.DataPropertyName = "atualizou_quantidade";
            this.atualizou_quantidade.Frozen = true;
            this.atualizou_quantidade.HeaderText = "atualizou_quantidade";
            this.atualizou_quantidade.Name = "atualizou_quantidade";
            this.atualizou_quantidade.ReadOnly = true;
            this.atualizou_quantidade.Visible = false;
            // 
            // atualizou_custo
            // 
            this.atualizou_custo.DataPropertyName = "atualizou_custo";
            this.atualizou_custo.Frozen = true;
            this.atualizou_custo.HeaderText = "atualizou_custo";
            this.atualizou_custo.Name = "atualizou_custo";
            this.atualizou_custo.ReadOnly = true;
            this.atualizou_custo.Visible = false;
            // 
            // atualizou_custo_medio
            // 
            this.atualizou_custo_medio.DataPropertyName = "atualizou_custo_medio";
            this.atualizou_custo_medio.Frozen = true;
            this.atualizou_custo_medio.HeaderText = "atualizou_custo_medio";
            this.atualizou_custo_medio.Name = "atualizou_custo_medio";
            this.atualizou_custo_medio.ReadOnly = true;
            this.atualizou_custo_medio.Visible = false;
            // 
            // atualizou_valor
            // 
            this.atualizou_valor.DataPropertyName = "atualizou_valor";
            this.atualizou_valor.Frozen = true;
            this.atualizou_valor.HeaderText = "atualizou_valor";
            this.atualizou_valor.Name = "atualizou_valor";
            this.atualizou_valor.ReadOnly = true;
            this.atualizou_valor.Visible = false;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codigo.DefaultCellStyle = dataGridViewCellStyle5;
            this.codigo.Frozen = true;
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 130;
            // 
            // produto
            // 
            this.produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.produto.DataPropertyName = "nome";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.produto.DefaultCellStyle = dataGridViewCellStyle6;
            this.produto.Frozen = true;
            this.produto.HeaderText = "Produto";
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            this.produto.Width = 200;
            // 
            // unidade
            // 
            this.unidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.unidade.DataPropertyName = "abreviado";
            this.unidade.HeaderText = "Un";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            this.unidade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unidade.Width = 28;
            // 
            // marca
            // 
            this.marca.DataPropertyName = "marca";
            this.marca.HeaderText = "Marca";
            this.marca.Name = "marca";
            this.marca.ReadOnly = true;
            this.marca.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.marca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // quantidade
            // 
            this.quantidade.DataPropertyName = "quantidade_original";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.quantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.quantidade.HeaderText = "Qntde atual";
            this.quantidade.Name = "quantidade";
            this.quantidade.ReadOnly = true;
            this.quantidade.Width = 110;
            // 
            // operacao
            // 
            this.operacao.DataPropertyName = "operacao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Navy;
            this.operacao.DefaultCellStyle = dataGridViewCellStyle8;
            this.operacao.DisplayStyleForCurrentCellOnly = true;
            this.operacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.operacao.HeaderText = "Operação";
            this.operacao.Items.AddRange(new object[] {
            "nada a fazer",
            "+",
            "-",
            "="});
            this.operacao.Name = "operacao";
            // 
            // nova_qtde
            // 
            this.nova_qtde.DataPropertyName = "nova_qtde";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "N2";
            this.nova_qtde.DefaultCellStyle = dataGridViewCellStyle9;
            this.nova_qtde.HeaderText = "Nova qtde";
            this.nova_qtde.Name = "nova_qtde";
            // 
            // valor_venda
            // 
            this.valor_venda.DataPropertyName = "valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "N2";
            this.valor_venda.DefaultCellStyle = dataGridViewCellStyle10;
            this.valor_venda.HeaderText = "Valor venda";
            this.valor_venda.Name = "valor_venda";
            this.valor_venda.Width = 150;
            // 
            // valor_original
            // 
            this.valor_original.DataPropertyName = "valor_original";
            this.valor_original.HeaderText = "valor_original";
            this.valor_original.Name = "valor_original";
            this.valor_original.ReadOnly = true;
            this.valor_original.Visible = false;
            // 
            // custo_mercadoria
            // 
            this.custo_mercadoria.DataPropertyName = "custo_mercadoria";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.custo_mercadoria.DefaultCellStyle = dataGridViewCellStyle11;
            this.custo_mercadoria.HeaderText = "Valor custo";
            this.custo_mercadoria.Name = "custo_mercadoria";
            this.custo_mercadoria.Width = 150;
            // 
            // custo_mercadoria_original
            // 
            this.custo_mercadoria_original.DataPropertyName = "custo_mercadoria_original";
            this.custo_mercadoria_original.HeaderText = "custo_mercadoria_original";
            this.custo_mercadoria_original.Name = "custo_mercadoria_original";
            this.custo_mercadoria_original.ReadOnly = true;
            this.custo_mercadoria_original.Visible = false;
            // 
            // custo_medio_original
            // 
            this.custo_medio_original.DataPropertyName = "custo_medio_original";
            this.custo_medio_original.HeaderText = "custo_medio_original";
            this.custo_medio_original.Name = "custo_medio_original";
            this.custo_medio_original.ReadOnly = true;
            this.custo_medio_original.Visible = false;
            // 
            // custo_medio
            // 
            this.custo_medio.DataPropertyName = "custo_medio";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Format = "N2";
            this.custo_medio.DefaultCellStyle = dataGridViewCellStyle12;
            this.custo_medio.HeaderText = "Custo médio";
            this.custo_medio.Name = "custo_medio";
            this.custo_medio.Width = 150;
            // 
            // obeservacao
            // 
            this.obeservacao.DataPropertyName = "observacao";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.obeservacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.obeservacao.HeaderText = "Observação";
            this.obeservacao.Name = "obeservacao";
            this.obeservacao.Width = 300;
            // 
            // btn_add_produto
            // 
            this.btn_add_produto.AutoSize = true;
            this.btn_add_produto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_produto.BackgroundImage")));
            this.btn_add_produto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_produto.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_add_produto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_add_produto.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_add_produto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_produto.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.btn_add_produto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_produto.Degrade = true;
            this.btn_add_produto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_add_produto.ForeColor = System.Drawing.Color.White;
            this.btn_add_produto.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_produto.Image")));
            this.btn_add_produto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add_produto.Location = new System.Drawing.Point(28, 136);
            this.btn_add_produto.Name = "btn_add_produto";
            this.btn_add_produto.Size = new System.Drawing.Size(274, 28);
            this.btn_add_produto.TabIndex = 288;
            this.btn_add_produto.Text = "Utilizar tela de pesquisa de produtos";
            this.btn_add_produto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_produto.UseVisualStyleBackColor = true;
            this.btn_add_produto.Click += new System.EventHandler(this.btn_add_produto_Click);
            // 
            // txt_codigo
            // 
            this.txt_codigo.ForeColor = System.Drawing.Color.Gray;
            this.txt_codigo.Location = new System.Drawing.Point(29, 49);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(282, 21);
            this.txt_codigo.TabIndex = 289;
            this.txt_codigo.Text = "insira o código do produto aqui";
            this.txt_codigo.Enter += new System.EventHandler(this.txt_codigo_Enter);
            this.txt_codigo.Leave += new System.EventHandler(this.txt_codigo_Leave);
            this.txt_codigo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_codigo_PreviewKeyDown);
            this.txt_codigo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_codigo_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(19, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 290;
            this.label2.Text = "Pesquisa produtos";
            // 
            // pic_info
            // 
            this.pic_info.BackColor = System.Drawing.Color.Transparent;
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(471, 156);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(16, 17);
            this.pic_info.TabIndex = 291;
            this.pic_info.TabStop = false;
            // 
            // btn_carrega_produtos_grupo
            // 
            this.btn_carrega_produtos_grupo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_carrega_produtos_grupo.BackgroundImage")));
            this.btn_carrega_produtos_grupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_carrega_produtos_grupo.CorClique = System.Drawing.Color.Gold;
            this.btn_carrega_produtos_grupo.CorFim = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.CorFocus = System.Drawing.Color.Bisque;
            this.btn_carrega_produtos_grupo.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_carrega_produtos_grupo.CorInicio = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.CorPadrao = System.Drawing.Color.White;
            this.btn_carrega_produtos_grupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_carrega_produtos_grupo.Degrade = true;
            this.btn_carrega_produtos_grupo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btn_carrega_produtos_grupo.ForeColor = System.Drawing.Color.Navy;
            this.btn_carrega_produtos_grupo.Image = ((System.Drawing.Image)(resources.GetObject("btn_carrega_produtos_grupo.Image")));
            this.btn_carrega_produtos_grupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_carrega_produtos_grupo.Location = new System.Drawing.Point(418, 96);
            this.btn_carrega_produtos_grupo.Name = "btn_carrega_produtos_grupo";
            this.btn_carrega_produtos_grupo.Size = new System.Drawing.Size(25, 24);
            this.btn_carrega_produtos_grupo.TabIndex = 292;
            this.btn_carrega_produtos_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_carrega_produtos_grupo.UseVisualStyleBackColor = true;
            this.btn_carrega_produtos_grupo.Click += new System.EventHandler(this.btn_carrega_produtos_grupo_Click);
            // 
            // tvGrupo
            // 
            this.tvGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvGrupo.Location = new System.Drawing.Point(29, 119);
            this.tvGrupo.Name = "tvGrupo";
            this.tvGrupo.Size = new System.Drawing.Size(413, 161);
            this.tvGrupo.TabIndex = 294;
            this.tvGrupo.Visible = false;
            this.tvGrupo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseClick);
            this.tvGrupo.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGrupo_NodeMouseDoubleClick);
            // 
            // lbl_grupo
            // 
            this.lbl_grupo.AutoSize = true;
            this.lbl_grupo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_grupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_grupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_grupo.Location = new System.Drawing.Point(167, 82);
            this.lbl_grupo.Name = "lbl_grupo";
            this.lbl_grupo.Size = new System.Drawing.Size(264, 13);
            this.lbl_grupo.TabIndex = 295;
            this.lbl_grupo.Text = "Clique na seta azul para vizualizar os grupos";
            // 
            // btn_remover_todos
            // 
            this.btn_remover_todos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_remover_todos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_remover_todos.BackgroundImage")));
            this.btn_remover_todos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_remover_todos.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_remover_todos.CorFim = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_remover_todos.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_remover_todos.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_remover_todos.CorInicio = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_remover_todos.CorPadrao = System.Drawing.Color.LightSkyBlue;
            this.btn_remover_todos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_remover_todos.Degrade = true;
            this.btn_remover_todos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_remover_todos.ForeColor = System.Drawing.Color.Navy;
            this.btn_remover_todos.Image = ((System.Drawing.Image)(resources.GetObject("btn_remover_todos.Image")));
            this.btn_remover_todos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_remover_todos.Location = new System.Drawing.Point(22, 196);
            this.btn_remover_todos.Name = "btn_remover_todos";
            this.btn_remover_todos.Size = new System.Drawing.Size(221, 25);
            this.btn_remover_todos.TabIndex = 296;
            this.btn_remover_todos.Text = "Remover todos os produtos";
            this.btn_remover_todos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_remover_todos.UseVisualStyleBackColor = true;
            this.btn_remover_todos.Click += new System.EventHandler(this.btn_remover_todos_Click);
            // 
            // txtGrupo
            // 
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrupo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtGrupo.Location = new System.Drawing.Point(29, 99);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(414, 21);
            this.txtGrupo.TabIndex = 293;
            this.txtGrupo.Tag = "-1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 296;
            this.label3.Text = "Por grupo de produtos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 291;
            this.label1.Text = "Por código";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(493, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 299;
            this.label4.Text = "Motivo do acerto";
            // 
            // txt_motivo
            // 
            this.txt_motivo.Location = new System.Drawing.Point(496, 24);
            this.txt_motivo.Multiline = true;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_motivo.Size = new System.Drawing.Size(531, 149);
            this.txt_motivo.TabIndex = 0;
            this.txt_motivo.TextChanged += new System.EventHandler(this.txt_motivo_TextChanged);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.RoyalBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(21, 14);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 2;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(441, 159);
            this.groupBoxCustom1.TabIndex = 301;
            // 
            // group_totais
            // 
            this.group_totais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.group_totais.BackgroundColor = System.Drawing.Color.White;
            this.group_totais.BackgroundGradientColor = System.Drawing.Color.White;
            this.group_totais.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.group_totais.BorderColor = System.Drawing.Color.RoyalBlue;
            this.group_totais.BorderThickness = 1F;
            this.group_totais.CustomGroupBoxColor = System.Drawing.Color.White;
            this.group_totais.GroupImage = null;
            this.group_totais.GroupTitle = "";
            this.group_totais.Location = new System.Drawing.Point(689, 400);
            this.group_totais.Name = "group_totais";
            this.group_totais.Padding = new System.Windows.Forms.Padding(27, 20, 27, 20);
            this.group_totais.PaintGroupBox = false;
            this.group_totais.RoundCorners = 2;
            this.group_totais.ShadowColor = System.Drawing.Color.DarkGray;
            this.group_totais.ShadowControl = false;
            this.group_totais.ShadowThickness = 3;
            this.group_totais.Size = new System.Drawing.Size(444, 55);
            this.group_totais.TabIndex = 302;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(691, 415);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 33);
            this.label6.TabIndex = 303;
            this.label6.Text = "Campos alterados";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(766, 416);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 304;
            this.label7.Text = "Quantidade";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(860, 416);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 305;
            this.label8.Text = "Valor venda";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(957, 416);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 307;
            this.label10.Text = "Valor custo";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(1049, 416);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 308;
            this.label11.Text = "Custo médio";
            // 
            // lbl_qtde
            // 
            this.lbl_qtde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_qtde.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_qtde.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_qtde.Location = new System.Drawing.Point(769, 436);
            this.lbl_qtde.Name = "lbl_qtde";
            this.lbl_qtde.Size = new System.Drawing.Size(69, 13);
            this.lbl_qtde.TabIndex = 309;
            this.lbl_qtde.Text = "0";
            this.lbl_qtde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_venda
            // 
            this.lbl_venda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_venda.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_venda.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_venda.Location = new System.Drawing.Point(863, 435);
            this.lbl_venda.Name = "lbl_venda";
            this.lbl_venda.Size = new System.Drawing.Size(72, 14);
            this.lbl_venda.TabIndex = 310;
            this.lbl_venda.Text = "0";
            this.lbl_venda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_custo
            // 
            this.lbl_custo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_custo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_custo.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_custo.Location = new System.Drawing.Point(957, 436);
            this.lbl_custo.Name = "lbl_custo";
            this.lbl_custo.Size = new System.Drawing.Size(67, 14);
            this.lbl_custo.TabIndex = 311;
            this.lbl_custo.Text = "0";
            this.lbl_custo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_custo_medio
            // 
            this.lbl_custo_medio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_custo_medio.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_custo_medio.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_custo_medio.Location = new System.Drawing.Point(1049, 435);
            this.lbl_custo_medio.Name = "lbl_custo_medio";
            this.lbl_custo_medio.Size = new System.Drawing.Size(76, 14);
            this.lbl_custo_medio.TabIndex = 312;
            this.lbl_custo_medio.Text = "0";
            this.lbl_custo_medio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.None;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.RoyalBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(689, 400);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(31, 20, 31, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 2;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(72, 55);
            this.groupBoxCustom3.TabIndex = 303;
            // 
            // btn_atualizar
            // 
            this.btn_atualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_atualizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_atualizar.BackgroundImage")));
            this.btn_atualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_atualizar.CorClique = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btn_atualizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_atualizar.CorFocus = System.Drawing.Color.DeepSkyBlue;
            this.btn_atualizar.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btn_atualizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_atualizar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_atualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_atualizar.Degrade = true;
            this.btn_atualizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_atualizar.ForeColor = System.Drawing.Color.White;
            this.btn_atualizar.Image = ((System.Drawing.Image)(resources.GetObject("btn_atualizar.Image")));
            this.btn_atualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_atualizar.Location = new System.Drawing.Point(21, 417);
            this.btn_atualizar.Name = "btn_atualizar";
            this.btn_atualizar.Size = new System.Drawing.Size(158, 31);
            this.btn_atualizar.TabIndex = 313;
            this.btn_atualizar.Text = "Atualizar produtos";
            this.btn_atualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_atualizar.UseVisualStyleBackColor = true;
            this.btn_atualizar.Click += new System.EventHandler(this.btn_atualizar_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(828, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 314;
            this.label9.Text = "Digitados:";
            // 
            // lbl_digitado
            // 
            this.lbl_digitado.AutoSize = true;
            this.lbl_digitado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_digitado.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_digitado.Location = new System.Drawing.Point(890, 6);
            this.lbl_digitado.Name = "lbl_digitado";
            this.lbl_digitado.Size = new System.Drawing.Size(88, 13);
            this.lbl_digitado.TabIndex = 315;
            this.lbl_digitado.Text = "(0) caracteres";
            // 
            // panel_acerto
            // 
            this.panel_acerto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_acerto.Controls.Add(this.pnAutorizar);
            this.panel_acerto.Controls.Add(this.cbAcaoGeral);
            this.panel_acerto.Controls.Add(this.label12);
            this.panel_acerto.Controls.Add(this.btnAtualizaGrupo);
            this.panel_acerto.Controls.Add(this.label5);
            this.panel_acerto.Controls.Add(this.tvGrupo);
            this.panel_acerto.Controls.Add(this.grid31);
            this.panel_acerto.Controls.Add(this.btn_carrega_produtos_grupo);
            this.panel_acerto.Controls.Add(this.txt_codigo);
            this.panel_acerto.Controls.Add(this.txtGrupo);
            this.panel_acerto.Controls.Add(this.btn_remover_todos);
            this.panel_acerto.Controls.Add(this.label6);
            this.panel_acerto.Controls.Add(this.groupBoxCustom3);
            this.panel_acerto.Controls.Add(this.lbl_custo_medio);
            this.panel_acerto.Controls.Add(this.btn_atualizar);
            this.panel_acerto.Controls.Add(this.lbl_custo);
            this.panel_acerto.Controls.Add(this.label4);
            this.panel_acerto.Controls.Add(this.lbl_venda);
            this.panel_acerto.Controls.Add(this.lbl_digitado);
            this.panel_acerto.Controls.Add(this.lbl_qtde);
            this.panel_acerto.Controls.Add(this.label11);
            this.panel_acerto.Controls.Add(this.label1);
            this.panel_acerto.Controls.Add(this.label10);
            this.panel_acerto.Controls.Add(this.pic_info);
            this.panel_acerto.Controls.Add(this.label8);
            this.panel_acerto.Controls.Add(this.label9);
            this.panel_acerto.Controls.Add(this.label7);
            this.panel_acerto.Controls.Add(this.txt_motivo);
            this.panel_acerto.Controls.Add(this.group_totais);
            this.panel_acerto.Controls.Add(this.lbl_grupo);
            this.panel_acerto.Controls.Add(this.label2);
            this.panel_acerto.Controls.Add(this.label3);
            this.panel_acerto.Controls.Add(this.btn_add_produto);
            this.panel_acerto.Controls.Add(this.groupBoxCustom1);
            this.panel_acerto.Location = new System.Drawing.Point(0, 34);
            this.panel_acerto.Name = "panel_acerto";
            this.panel_acerto.Size = new System.Drawing.Size(1144, 458);
            this.panel_acerto.TabIndex = 316;
            // 
            // pnAutorizar
            // 
            this.pnAutorizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnAutorizar.BackgroundImage")));
            this.pnAutorizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnAutorizar.Controls.Add(this.btnAutorizar);
            this.pnAutorizar.Controls.Add(this.panel16);
            this.pnAutorizar.CorFim = System.Drawing.Color.White;
            this.pnAutorizar.CorInicio = System.Drawing.Color.Empty;
            this.pnAutorizar.Location = new System.Drawing.Point(1036, 24);
            this.pnAutorizar.Name = "pnAutorizar";
            this.pnAutorizar.Size = new System.Drawing.Size(98, 60);
            this.pnAutorizar.TabIndex = 4015;
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnAutorizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAutorizar.BackgroundImage")));
            this.btnAutorizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAutorizar.CorClique = System.Drawing.Color.Gold;
            this.btnAutorizar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAutorizar.CorFocus = System.Drawing.Color.Bisque;
            this.btnAutorizar.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAutorizar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAutorizar.CorPadrao = System.Drawing.Color.Brown;
            this.btnAutorizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutorizar.Degrade = true;
            this.btnAutorizar.FlatAppearance.BorderSize = 0;
            this.btnAutorizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutorizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAutorizar.Image")));
            this.btnAutorizar.Location = new System.Drawing.Point(32, 25);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(32, 30);
            this.btnAutorizar.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnAutorizar, "Autoriza a cotação");
            this.btnAutorizar.UseVisualStyleBackColor = false;
            this.btnAutorizar.Click += new System.EventHandler(this.btnAutorizar_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel16.Controls.Add(this.lblAutorizar);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(98, 19);
            this.panel16.TabIndex = 252;
            // 
            // lblAutorizar
            // 
            this.lblAutorizar.BackColor = System.Drawing.Color.Transparent;
            this.lblAutorizar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutorizar.ForeColor = System.Drawing.Color.White;
            this.lblAutorizar.Location = new System.Drawing.Point(3, 3);
            this.lblAutorizar.Name = "lblAutorizar";
            this.lblAutorizar.Size = new System.Drawing.Size(95, 13);
            this.lblAutorizar.TabIndex = 234;
            this.lblAutorizar.Text = "Autorizar";
            this.lblAutorizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbAcaoGeral
            // 
            this.cbAcaoGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAcaoGeral.BackColor = System.Drawing.Color.Gainsboro;
            this.cbAcaoGeral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcaoGeral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAcaoGeral.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbAcaoGeral.FormattingEnabled = true;
            this.cbAcaoGeral.Items.AddRange(new object[] {
            "",
            "nada a fazer",
            "+",
            "-",
            "="});
            this.cbAcaoGeral.Location = new System.Drawing.Point(1033, 170);
            this.cbAcaoGeral.Name = "cbAcaoGeral";
            this.cbAcaoGeral.Size = new System.Drawing.Size(99, 21);
            this.cbAcaoGeral.TabIndex = 4013;
            this.cbAcaoGeral.SelectedIndexChanged += new System.EventHandler(this.cbAcaoGeral_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label12.Location = new System.Drawing.Point(1033, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 4014;
            this.label12.Text = "Op. Geral";
            // 
            // btnAtualizaGrupo
            // 
            this.btnAtualizaGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizaGrupo.BackColor = System.Drawing.Color.Silver;
            this.btnAtualizaGrupo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAtualizaGrupo.BackgroundImage")));
            this.btnAtualizaGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtualizaGrupo.CorClique = System.Drawing.Color.LightSkyBlue;
            this.btnAtualizaGrupo.CorFim = System.Drawing.Color.White;
            this.btnAtualizaGrupo.CorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAtualizaGrupo.CorHover = System.Drawing.Color.DodgerBlue;
            this.btnAtualizaGrupo.CorInicio = System.Drawing.Color.White;
            this.btnAtualizaGrupo.CorPadrao = System.Drawing.Color.White;
            this.btnAtualizaGrupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizaGrupo.Degrade = true;
            this.btnAtualizaGrupo.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnAtualizaGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizaGrupo.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnAtualizaGrupo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnAtualizaGrupo.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizaGrupo.Image")));
            this.btnAtualizaGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizaGrupo.Location = new System.Drawing.Point(185, 415);
            this.btnAtualizaGrupo.Name = "btnAtualizaGrupo";
            this.btnAtualizaGrupo.Size = new System.Drawing.Size(158, 31);
            this.btnAtualizaGrupo.TabIndex = 4012;
            this.btnAtualizaGrupo.Text = "Importar Produtos";
            this.btnAtualizaGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtualizaGrupo.UseVisualStyleBackColor = false;
            this.btnAtualizaGrupo.Click += new System.EventHandler(this.btnAtualizaGrupo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(612, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 316;
            this.label5.Text = "(Opcional)";
            // 
            // rb_acerto_estoque
            // 
            this.rb_acerto_estoque.AutoSize = true;
            this.rb_acerto_estoque.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_acerto_estoque.Checked = true;
            this.rb_acerto_estoque.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_acerto_estoque.ForeColor = System.Drawing.Color.Maroon;
            this.rb_acerto_estoque.Location = new System.Drawing.Point(20, 8);
            this.rb_acerto_estoque.Name = "rb_acerto_estoque";
            this.rb_acerto_estoque.Size = new System.Drawing.Size(170, 18);
            this.rb_acerto_estoque.TabIndex = 317;
            this.rb_acerto_estoque.TabStop = true;
            this.rb_acerto_estoque.Text = "ACERTO DE ESTOQUE";
            this.rb_acerto_estoque.UseVisualStyleBackColor = false;
            this.rb_acerto_estoque.CheckedChanged += new System.EventHandler(this.rb_tipo_acerto_CheckedChanged);
            // 
            // rb_zerar_estoque
            // 
            this.rb_zerar_estoque.AutoSize = true;
            this.rb_zerar_estoque.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_zerar_estoque.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_zerar_estoque.ForeColor = System.Drawing.Color.White;
            this.rb_zerar_estoque.Location = new System.Drawing.Point(216, 8);
            this.rb_zerar_estoque.Name = "rb_zerar_estoque";
            this.rb_zerar_estoque.Size = new System.Drawing.Size(137, 18);
            this.rb_zerar_estoque.TabIndex = 318;
            this.rb_zerar_estoque.Text = "ZERAR ESTOQUE";
            this.rb_zerar_estoque.UseVisualStyleBackColor = false;
            this.rb_zerar_estoque.CheckedChanged += new System.EventHandler(this.rb_tipo_acerto_CheckedChanged);
            // 
            // rb_acerto_saldo
            // 
            this.rb_acerto_saldo.AutoSize = true;
            this.rb_acerto_saldo.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_acerto_saldo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_acerto_saldo.ForeColor = System.Drawing.Color.White;
            this.rb_acerto_saldo.Location = new System.Drawing.Point(379, 8);
            this.rb_acerto_saldo.Name = "rb_acerto_saldo";
            this.rb_acerto_saldo.Size = new System.Drawing.Size(217, 18);
            this.rb_acerto_saldo.TabIndex = 319;
            this.rb_acerto_saldo.Text = "ACERTO DE SALDO DA NOTA";
            this.rb_acerto_saldo.UseVisualStyleBackColor = false;
            this.rb_acerto_saldo.CheckedChanged += new System.EventHandler(this.rb_tipo_acerto_CheckedChanged);
            // 
            // bgCarregaGrupo
            // 
            this.bgCarregaGrupo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCarregaGrupo_DoWork);
            this.bgCarregaGrupo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgCarregaGrupo_RunWorkerCompleted);
            // 
            // rb_acerto_lote
            // 
            this.rb_acerto_lote.AutoSize = true;
            this.rb_acerto_lote.BackColor = System.Drawing.Color.DodgerBlue;
            this.rb_acerto_lote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_acerto_lote.ForeColor = System.Drawing.Color.White;
            this.rb_acerto_lote.Location = new System.Drawing.Point(620, 8);
            this.rb_acerto_lote.Name = "rb_acerto_lote";
            this.rb_acerto_lote.Size = new System.Drawing.Size(140, 18);
            this.rb_acerto_lote.TabIndex = 320;
            this.rb_acerto_lote.Text = "ACERTO DE LOTE";
            this.rb_acerto_lote.UseVisualStyleBackColor = false;
            this.rb_acerto_lote.CheckedChanged += new System.EventHandler(this.rb_tipo_acerto_CheckedChanged);
            // 
            // pedidoBindingSource
            // 
            this.pedidoBindingSource.DataMember = "pedido";
            this.pedidoBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pedido_itemBindingSource
            // 
            this.pedido_itemBindingSource.DataMember = "pedido_item";
            this.pedido_itemBindingSource.DataSource = this.dts4;
            // 
            // Et_19_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1144, 496);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.panel_acerto);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Et_19_00";
            this.Shown += new System.EventHandler(this.Et_19_00_Shown);
            this.Controls.SetChildIndex(this.panel_acerto, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel_acerto.ResumeLayout(false);
            this.panel_acerto.PerformLayout();
            this.pnAutorizar.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.produtos_acertoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedidoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedido_itemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Meus_Controles.BotaoGrad2 btn_add_produto;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pic_info;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource produtos_acertoBindingSource;
        private Meus_Controles.BotaoGrad2 btn_carrega_produtos_grupo;
        private System.Windows.Forms.TreeView tvGrupo;
        private System.Windows.Forms.Label lbl_grupo;
        private System.Windows.Forms.TextBox txtGrupo;
        public Meus_Controles.BotaoGrad2 btn_remover_todos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        private Meus_Controles.GroupBoxCustom group_totais;
        public System.Windows.Forms.TextBox txt_codigo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_qtde;
        private System.Windows.Forms.Label lbl_venda;
        private System.Windows.Forms.Label lbl_custo;
        private System.Windows.Forms.Label lbl_custo_medio;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        public Meus_Controles.BotaoGrad2 btn_atualizar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_digitado;
        private System.Windows.Forms.Panel panel_acerto;
        private System.Windows.Forms.TextBox txt_motivo;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource pedidoBindingSource;
        private System.Windows.Forms.BindingSource pedido_itemBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn atualizou_custo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn atualizou_custo_medio;
        private System.Windows.Forms.DataGridViewCheckBoxColumn atualizou_quantidade;
        private System.Windows.Forms.DataGridViewCheckBoxColumn atualizou_valor;
        private System.Windows.Forms.DataGridViewImageColumn remover;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidade;
        private System.Windows.Forms.DataGridViewComboBoxColumn operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nova_qtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_venda;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_mercadoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_mercadoria_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_medio_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn custo_medio;
        private System.Windows.Forms.DataGridViewTextBoxColumn obeservacao;
        private Meus_Controles.BotaoGrad2 btnAtualizaGrupo;
        public System.Windows.Forms.RadioButton rb_acerto_estoque;
        public System.Windows.Forms.RadioButton rb_zerar_estoque;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rb_acerto_saldo;
        private System.ComponentModel.BackgroundWorker bgCarregaGrupo;
        public System.Windows.Forms.RadioButton rb_acerto_lote;
        private System.Windows.Forms.ComboBox cbAcaoGeral;
        private System.Windows.Forms.Label label12;
        private Meus_Controles.PainelGradiente pnAutorizar;
        public Meus_Controles.BotaoGrad2 btnAutorizar;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblAutorizar;
    }
}
