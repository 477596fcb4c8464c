namespace estoque
{
    partial class Et_15_00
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Et_15_00));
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbOrdHora = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.rbOrdEmissao = new System.Windows.Forms.RadioButton();
            this.rbOrdPedido = new System.Windows.Forms.RadioButton();
            this.pnInicio = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dataInicial = new System.Windows.Forms.DateTimePicker();
            this.pnFim = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dataFinal = new System.Windows.Forms.DateTimePicker();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.btnAddPedido = new Meus_Controles.BotaoGrad2(this.components);
            this.rbPedOriginal = new System.Windows.Forms.RadioButton();
            this.btnFiltrar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNumero = new Meus_Controles.TextBox_global();
            this.lblNumero = new System.Windows.Forms.Label();
            this.rbOrdem = new System.Windows.Forms.RadioButton();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrImprimir = new System.Windows.Forms.ToolStripButton();
            this.tbrImprimirExcel = new System.Windows.Forms.ToolStripButton();
            this.tbrResumoCarga = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid1 = new Meus_Controles.Grid3();
            this.bsPedido = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtPedido = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dtRelatorio = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbrCima = new System.Windows.Forms.ToolStripButton();
            this.tbrBaixo = new System.Windows.Forms.ToolStripButton();
            this.txtRodapePedido = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckMostrarItens = new System.Windows.Forms.CheckBox();
            this.colLocal = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRemover = new System.Windows.Forms.DataGridViewImageColumn();
            this.colEntregar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedido_original = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motorista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itensDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv = new Meus_Controles.Grid3();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnInicio.SuspendLayout();
            this.pnFim.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRelatorio)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(998, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(739, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(132, 18);
            this.label_Controles.Text = "ORDEM DE COLETA";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(684, 12);
            this.checkBox_controles.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pnInicio);
            this.panel1.Controls.Add(this.pnFim);
            this.panel1.Controls.Add(this.rbEmissao);
            this.panel1.Controls.Add(this.btnAddPedido);
            this.panel1.Controls.Add(this.rbPedOriginal);
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.txtNumero);
            this.panel1.Controls.Add(this.lblNumero);
            this.panel1.Controls.Add(this.rbOrdem);
            this.panel1.Controls.Add(this.rbPedido);
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.Color.Navy;
            this.panel1.Location = new System.Drawing.Point(11, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(979, 81);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbOrdHora);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.rbOrdEmissao);
            this.panel3.Controls.Add(this.rbOrdPedido);
            this.panel3.Location = new System.Drawing.Point(163, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(121, 81);
            this.panel3.TabIndex = 523;
            // 
            // rbOrdHora
            // 
            this.rbOrdHora.AutoSize = true;
            this.rbOrdHora.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbOrdHora.Location = new System.Drawing.Point(3, 43);
            this.rbOrdHora.Name = "rbOrdHora";
            this.rbOrdHora.Size = new System.Drawing.Size(56, 17);
            this.rbOrdHora.TabIndex = 524;
            this.rbOrdHora.Text = "Hora";
            this.rbOrdHora.UseVisualStyleBackColor = true;
            this.rbOrdHora.CheckedChanged += new System.EventHandler(this.rbOrdenacao_CheckedChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DodgerBlue;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 23);
            this.label11.TabIndex = 523;
            this.label11.Text = "Ordenar por";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbOrdEmissao
            // 
            this.rbOrdEmissao.AutoSize = true;
            this.rbOrdEmissao.Checked = true;
            this.rbOrdEmissao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbOrdEmissao.Location = new System.Drawing.Point(3, 26);
            this.rbOrdEmissao.Name = "rbOrdEmissao";
            this.rbOrdEmissao.Size = new System.Drawing.Size(79, 17);
            this.rbOrdEmissao.TabIndex = 522;
            this.rbOrdEmissao.TabStop = true;
            this.rbOrdEmissao.Text = "Emissão";
            this.rbOrdEmissao.UseVisualStyleBackColor = true;
            this.rbOrdEmissao.CheckedChanged += new System.EventHandler(this.rbOrdenacao_CheckedChanged);
            // 
            // rbOrdPedido
            // 
            this.rbOrdPedido.AutoSize = true;
            this.rbOrdPedido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbOrdPedido.Location = new System.Drawing.Point(3, 61);
            this.rbOrdPedido.Name = "rbOrdPedido";
            this.rbOrdPedido.Size = new System.Drawing.Size(69, 17);
            this.rbOrdPedido.TabIndex = 521;
            this.rbOrdPedido.Text = "Pedido";
            this.rbOrdPedido.UseVisualStyleBackColor = true;
            this.rbOrdPedido.CheckedChanged += new System.EventHandler(this.rbOrdenacao_CheckedChanged);
            // 
            // pnInicio
            // 
            this.pnInicio.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnInicio.Controls.Add(this.label2);
            this.pnInicio.Controls.Add(this.dataInicial);
            this.pnInicio.Location = new System.Drawing.Point(433, 19);
            this.pnInicio.Name = "pnInicio";
            this.pnInicio.Size = new System.Drawing.Size(105, 41);
            this.pnInicio.TabIndex = 521;
            this.pnInicio.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Inicial";
            // 
            // dataInicial
            // 
            this.dataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataInicial.Location = new System.Drawing.Point(3, 19);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new System.Drawing.Size(99, 21);
            this.dataInicial.TabIndex = 8;
            // 
            // pnFim
            // 
            this.pnFim.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnFim.Controls.Add(this.label3);
            this.pnFim.Controls.Add(this.dataFinal);
            this.pnFim.Location = new System.Drawing.Point(544, 19);
            this.pnFim.Name = "pnFim";
            this.pnFim.Size = new System.Drawing.Size(105, 41);
            this.pnFim.TabIndex = 522;
            this.pnFim.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(32, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Final";
            // 
            // dataFinal
            // 
            this.dataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dataFinal.Location = new System.Drawing.Point(3, 19);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new System.Drawing.Size(99, 21);
            this.dataFinal.TabIndex = 8;
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbEmissao.Location = new System.Drawing.Point(4, 5);
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.Size = new System.Drawing.Size(79, 17);
            this.rbEmissao.TabIndex = 520;
            this.rbEmissao.Text = "Emissão";
            this.rbEmissao.UseVisualStyleBackColor = true;
            this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbFiltro_CheckedChanged);
            this.rbEmissao.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.rbEmissao_ChangeUICues);
            // 
            // btnAddPedido
            // 
            this.btnAddPedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddPedido.BackgroundImage")));
            this.btnAddPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddPedido.CorClique = System.Drawing.Color.LightYellow;
            this.btnAddPedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnAddPedido.CorFocus = System.Drawing.Color.Bisque;
            this.btnAddPedido.CorHover = System.Drawing.Color.LightCoral;
            this.btnAddPedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnAddPedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnAddPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPedido.Degrade = true;
            this.btnAddPedido.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPedido.ForeColor = System.Drawing.Color.White;
            this.btnAddPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPedido.Image")));
            this.btnAddPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPedido.Location = new System.Drawing.Point(816, 46);
            this.btnAddPedido.Name = "btnAddPedido";
            this.btnAddPedido.Size = new System.Drawing.Size(143, 29);
            this.btnAddPedido.TabIndex = 519;
            this.btnAddPedido.Text = "Adicionar";
            this.btnAddPedido.UseVisualStyleBackColor = true;
            this.btnAddPedido.Click += new System.EventHandler(this.btnAddPedido_Click);
            // 
            // rbPedOriginal
            // 
            this.rbPedOriginal.AutoSize = true;
            this.rbPedOriginal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbPedOriginal.Location = new System.Drawing.Point(4, 43);
            this.rbPedOriginal.Name = "rbPedOriginal";
            this.rbPedOriginal.Size = new System.Drawing.Size(124, 17);
            this.rbPedOriginal.TabIndex = 502;
            this.rbPedOriginal.Text = "Pedido Original";
            this.rbPedOriginal.UseVisualStyleBackColor = true;
            this.rbPedOriginal.CheckedChanged += new System.EventHandler(this.rbFiltro_CheckedChanged);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.BackgroundImage")));
            this.btnFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltrar.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltrar.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltrar.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltrar.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFiltrar.Degrade = true;
            this.btnFiltrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.ForeColor = System.Drawing.Color.White;
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            this.btnFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(816, 11);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(143, 29);
            this.btnFiltrar.TabIndex = 518;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // txtNumero
            // 
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumero.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtNumero.Location = new System.Drawing.Point(494, 36);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(155, 21);
            this.txtNumero.TabIndex = 5;
            this.txtNumero.Tipo = Meus_Controles.TextBox_global.TipoValida.SomenteNumeros;
            this.txtNumero.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNumero_PreviewKeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblNumero.Location = new System.Drawing.Point(504, 19);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(135, 13);
            this.lblNumero.TabIndex = 6;
            this.lblNumero.Text = "Ordem de Produção";
            // 
            // rbOrdem
            // 
            this.rbOrdem.AutoSize = true;
            this.rbOrdem.Checked = true;
            this.rbOrdem.ForeColor = System.Drawing.Color.Maroon;
            this.rbOrdem.Location = new System.Drawing.Point(4, 61);
            this.rbOrdem.Name = "rbOrdem";
            this.rbOrdem.Size = new System.Drawing.Size(153, 17);
            this.rbOrdem.TabIndex = 1;
            this.rbOrdem.TabStop = true;
            this.rbOrdem.Text = "Ordem de Produção";
            this.rbOrdem.UseVisualStyleBackColor = true;
            this.rbOrdem.CheckedChanged += new System.EventHandler(this.rbFiltro_CheckedChanged);
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.ForeColor = System.Drawing.Color.DodgerBlue;
            this.rbPedido.Location = new System.Drawing.Point(4, 25);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(69, 17);
            this.rbPedido.TabIndex = 0;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = true;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbFiltro_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrImprimir,
            this.tbrImprimirExcel,
            this.tbrResumoCarga});
            this.toolStrip1.Location = new System.Drawing.Point(0, 559);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(998, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbrImprimir
            // 
            this.tbrImprimir.Enabled = false;
            this.tbrImprimir.ForeColor = System.Drawing.Color.White;
            this.tbrImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tbrImprimir.Image")));
            this.tbrImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImprimir.Name = "tbrImprimir";
            this.tbrImprimir.Size = new System.Drawing.Size(113, 22);
            this.tbrImprimir.Text = "Imprimir Ordem";
            this.tbrImprimir.Click += new System.EventHandler(this.tbrImprimir_Click);
            // 
            // tbrImprimirExcel
            // 
            this.tbrImprimirExcel.ForeColor = System.Drawing.Color.White;
            this.tbrImprimirExcel.Image = ((System.Drawing.Image)(resources.GetObject("tbrImprimirExcel.Image")));
            this.tbrImprimirExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrImprimirExcel.Name = "tbrImprimirExcel";
            this.tbrImprimirExcel.Size = new System.Drawing.Size(113, 22);
            this.tbrImprimirExcel.Text = "Imprimir Ordem";
            this.tbrImprimirExcel.Click += new System.EventHandler(this.tbrImprimirExcel_Click);
            // 
            // tbrResumoCarga
            // 
            this.tbrResumoCarga.ForeColor = System.Drawing.Color.White;
            this.tbrResumoCarga.Image = ((System.Drawing.Image)(resources.GetObject("tbrResumoCarga.Image")));
            this.tbrResumoCarga.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrResumoCarga.Name = "tbrResumoCarga";
            this.tbrResumoCarga.Size = new System.Drawing.Size(120, 22);
            this.tbrResumoCarga.Text = "Resumo de Carga";
            this.tbrResumoCarga.Click += new System.EventHandler(this.tbrResumoCarga_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.grid1);
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Location = new System.Drawing.Point(7, 131);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(986, 308);
            this.panel2.TabIndex = 7;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.AutoGenerateColumns = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid1.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid1.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocal,
            this.colRemover,
            this.colEntregar,
            this.colItem,
            this.colPedido,
            this.colNota,
            this.colEmissao,
            this.colEntrega,
            this.colHora,
            this.colCliente,
            this.colCep,
            this.colEndereco,
            this.colBairro,
            this.cidade,
            this.colEstado,
            this.fone,
            this.pedido_original,
            this.peso,
            this.total_pedido,
            this.rota,
            this.motorista,
            this.veiculo,
            this.uso,
            this.itensDataGridViewTextBoxColumn,
            this.usoDataGridViewTextBoxColumn});
            this.grid1.colunas_decimais = null;
            this.grid1.colunas_numerico = null;
            this.grid1.DataSource = this.bsPedido;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid1.Location = new System.Drawing.Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid1.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowHeadersWidth = 23;
            this.grid1.Size = new System.Drawing.Size(986, 283);
            this.grid1.TabIndex = 8;
            this.grid1.texto_maiusculo = true;
            this.grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellClick);
            this.grid1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid1_DataError);
            this.grid1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grid1_Scroll);
            // 
            // bsPedido
            // 
            this.bsPedido.DataMember = "dtPedido";
            this.bsPedido.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPedido,
            this.dtRelatorio});
            // 
            // dtPedido
            // 
            this.dtPedido.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.dtPedido.TableName = "dtPedido";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "itens";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "uso";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "pedido";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "rota";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "motorista";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "veiculo";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "total_pedido";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "peso";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dtRelatorio
            // 
            this.dtRelatorio.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dtRelatorio.TableName = "dtRelatorio";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Pedido";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Entrega";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Destinatario";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Cidade";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Rota";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Horario_Entrega";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "Peso";
            this.dataColumn15.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "Motorista";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "Veiculo";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.DodgerBlue;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrCima,
            this.tbrBaixo});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(986, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tbrCima
            // 
            this.tbrCima.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrCima.Image = ((System.Drawing.Image)(resources.GetObject("tbrCima.Image")));
            this.tbrCima.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrCima.Name = "tbrCima";
            this.tbrCima.Size = new System.Drawing.Size(23, 22);
            this.tbrCima.Text = "Mover para cima";
            this.tbrCima.ToolTipText = "Mover Pedido para cima";
            this.tbrCima.Click += new System.EventHandler(this.tbrCima_Click);
            // 
            // tbrBaixo
            // 
            this.tbrBaixo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrBaixo.Image = ((System.Drawing.Image)(resources.GetObject("tbrBaixo.Image")));
            this.tbrBaixo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrBaixo.Name = "tbrBaixo";
            this.tbrBaixo.Size = new System.Drawing.Size(23, 22);
            this.tbrBaixo.Text = "toolStripButton2";
            this.tbrBaixo.ToolTipText = "Mover Ordem para baixo";
            this.tbrBaixo.Click += new System.EventHandler(this.tbrBaixo_Click);
            // 
            // txtRodapePedido
            // 
            this.txtRodapePedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRodapePedido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRodapePedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtRodapePedido.Location = new System.Drawing.Point(7, 475);
            this.txtRodapePedido.MaxLength = 50;
            this.txtRodapePedido.Multiline = true;
            this.txtRodapePedido.Name = "txtRodapePedido";
            this.txtRodapePedido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRodapePedido.Size = new System.Drawing.Size(970, 70);
            this.txtRodapePedido.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(7, 459);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Observações Gerais";
            // 
            // ckMostrarItens
            // 
            this.ckMostrarItens.AutoSize = true;
            this.ckMostrarItens.BackColor = System.Drawing.Color.Transparent;
            this.ckMostrarItens.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ckMostrarItens.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckMostrarItens.Location = new System.Drawing.Point(806, 445);
            this.ckMostrarItens.Name = "ckMostrarItens";
            this.ckMostrarItens.Size = new System.Drawing.Size(171, 17);
            this.ckMostrarItens.TabIndex = 450;
            this.ckMostrarItens.Text = "Imprimir itens a entregar";
            this.ckMostrarItens.UseVisualStyleBackColor = false;
            this.ckMostrarItens.CheckedChanged += new System.EventHandler(this.ckMostrarItens_CheckedChanged);
            // 
            // dgv
            // 
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.dgv.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.dgv.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.colunas_decimais = null;
            this.dgv.colunas_numerico = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.Color.DodgerBlue;
            this.dgv.Location = new System.Drawing.Point(329, 319);
            this.dgv.Name = "dgv";
            this.dgv.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.dgv.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv.RowHeadersWidth = 23;
            this.dgv.Size = new System.Drawing.Size(240, 150);
            this.dgv.TabIndex = 451;
            this.dgv.texto_maiusculo = true;
            this.dgv.Visible = false;
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // colLocal
            // 
            this.colLocal.HeaderText = "";
            this.colLocal.Image = ((System.Drawing.Image)(resources.GetObject("colLocal.Image")));
            this.colLocal.Name = "colLocal";
            this.colLocal.Width = 25;
            // 
            // colRemover
            // 
            this.colRemover.FillWeight = 20F;
            this.colRemover.HeaderText = "";
            this.colRemover.Image = ((System.Drawing.Image)(resources.GetObject("colRemover.Image")));
            this.colRemover.Name = "colRemover";
            this.colRemover.Width = 25;
            // 
            // colEntregar
            // 
            this.colEntregar.DataPropertyName = "entregue";
            this.colEntregar.HeaderText = "Entregar";
            this.colEntregar.Name = "colEntregar";
            this.colEntregar.ReadOnly = true;
            this.colEntregar.Visible = false;
            this.colEntregar.Width = 60;
            // 
            // colItem
            // 
            this.colItem.DataPropertyName = "itens";
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            // 
            // colPedido
            // 
            this.colPedido.DataPropertyName = "pedido";
            this.colPedido.HeaderText = "Pedido";
            this.colPedido.Name = "colPedido";
            this.colPedido.ReadOnly = true;
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            this.colNota.HeaderText = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.ReadOnly = true;
            this.colNota.Width = 60;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colEntrega
            // 
            this.colEntrega.DataPropertyName = "entrega";
            this.colEntrega.HeaderText = "Entrega";
            this.colEntrega.Name = "colEntrega";
            // 
            // colHora
            // 
            this.colHora.DataPropertyName = "hora";
            this.colHora.HeaderText = "Hora";
            this.colHora.Name = "colHora";
            this.colHora.Width = 50;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "cliente";
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            this.colCliente.Width = 150;
            // 
            // colCep
            // 
            this.colCep.DataPropertyName = "cep";
            this.colCep.HeaderText = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.ReadOnly = true;
            // 
            // colEndereco
            // 
            this.colEndereco.DataPropertyName = "endereco";
            this.colEndereco.HeaderText = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.ReadOnly = true;
            this.colEndereco.Width = 150;
            // 
            // colBairro
            // 
            this.colBairro.DataPropertyName = "bairro";
            this.colBairro.HeaderText = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.ReadOnly = true;
            // 
            // cidade
            // 
            this.cidade.DataPropertyName = "cidade";
            this.cidade.HeaderText = "Cidade";
            this.cidade.Name = "cidade";
            this.cidade.ReadOnly = true;
            this.cidade.Width = 120;
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "estado";
            this.colEstado.FillWeight = 40F;
            this.colEstado.HeaderText = "UF";
            this.colEstado.Name = "colEstado";
            this.colEstado.ReadOnly = true;
            this.colEstado.Width = 40;
            // 
            // fone
            // 
            this.fone.DataPropertyName = "fone";
            this.fone.HeaderText = "Fone";
            this.fone.Name = "fone";
            this.fone.ReadOnly = true;
            this.fone.Width = 80;
            // 
            // pedido_original
            // 
            this.pedido_original.DataPropertyName = "pedido_original";
            this.pedido_original.HeaderText = "Observação";
            this.pedido_original.Name = "pedido_original";
            // 
            // peso
            // 
            this.peso.DataPropertyName = "peso";
            this.peso.HeaderText = "Peso";
            this.peso.Name = "peso";
            // 
            // total_pedido
            // 
            this.total_pedido.DataPropertyName = "total_pedido";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.total_pedido.DefaultCellStyle = dataGridViewCellStyle9;
            this.total_pedido.HeaderText = "Total Pedido";
            this.total_pedido.Name = "total_pedido";
            // 
            // rota
            // 
            this.rota.DataPropertyName = "rota";
            this.rota.HeaderText = "Rota";
            this.rota.Name = "rota";
            // 
            // motorista
            // 
            this.motorista.DataPropertyName = "motorista";
            this.motorista.HeaderText = "Motorista";
            this.motorista.Name = "motorista";
            // 
            // veiculo
            // 
            this.veiculo.DataPropertyName = "veiculo";
            this.veiculo.HeaderText = "Veículo";
            this.veiculo.Name = "veiculo";
            // 
            // uso
            // 
            this.uso.DataPropertyName = "uso";
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            this.uso.DefaultCellStyle = dataGridViewCellStyle10;
            this.uso.HeaderText = "uso";
            this.uso.Name = "uso";
            this.uso.Visible = false;
            // 
            // itensDataGridViewTextBoxColumn
            // 
            this.itensDataGridViewTextBoxColumn.DataPropertyName = "itens";
            this.itensDataGridViewTextBoxColumn.HeaderText = "itens";
            this.itensDataGridViewTextBoxColumn.Name = "itensDataGridViewTextBoxColumn";
            this.itensDataGridViewTextBoxColumn.Visible = false;
            // 
            // usoDataGridViewTextBoxColumn
            // 
            this.usoDataGridViewTextBoxColumn.DataPropertyName = "uso";
            this.usoDataGridViewTextBoxColumn.HeaderText = "uso";
            this.usoDataGridViewTextBoxColumn.Name = "usoDataGridViewTextBoxColumn";
            this.usoDataGridViewTextBoxColumn.Visible = false;
            // 
            // Et_15_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 584);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.ckMostrarItens);
            this.Controls.Add(this.txtRodapePedido);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "Et_15_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Et_15_00_FormClosing);
            this.Shown += new System.EventHandler(this.Et_15_00_Shown);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtRodapePedido, 0);
            this.Controls.SetChildIndex(this.ckMostrarItens, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnInicio.ResumeLayout(false);
            this.pnInicio.PerformLayout();
            this.pnFim.ResumeLayout(false);
            this.pnFim.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRelatorio)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Meus_Controles.TextBox_global txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.RadioButton rbOrdem;
        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrImprimir;
        private System.Windows.Forms.Panel panel2;
        public Meus_Controles.Grid3 grid1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tbrCima;
        private System.Windows.Forms.ToolStripButton tbrBaixo;
        public System.Windows.Forms.ToolStripButton tbrImprimirExcel;
        private System.Windows.Forms.ToolStripButton tbrResumoCarga;
        public System.Windows.Forms.TextBox txtRodapePedido;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbPedOriginal;
        private System.Windows.Forms.BindingSource bsPedido;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtPedido;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        public Meus_Controles.BotaoGrad2 btnAddPedido;
        public Meus_Controles.BotaoGrad2 btnFiltrar;
        private System.Windows.Forms.CheckBox ckMostrarItens;
        private System.Windows.Forms.DataGridViewImageColumn colLocal;
        private System.Windows.Forms.DataGridViewImageColumn colRemover;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntregar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCep;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn fone;
        private System.Windows.Forms.DataGridViewTextBoxColumn pedido_original;
        private System.Windows.Forms.DataGridViewTextBoxColumn peso;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn rota;
        private System.Windows.Forms.DataGridViewTextBoxColumn motorista;
        private System.Windows.Forms.DataGridViewTextBoxColumn veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn uso;
        private System.Windows.Forms.DataGridViewTextBoxColumn itensDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn usoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbOrdEmissao;
        private System.Windows.Forms.RadioButton rbOrdPedido;
        private System.Windows.Forms.RadioButton rbOrdHora;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rbEmissao;
        private System.Windows.Forms.Panel pnInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dataInicial;
        private System.Windows.Forms.Panel pnFim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dataFinal;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private Meus_Controles.Grid3 dgv;
        public System.Data.DataTable dtRelatorio;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
    }
}
