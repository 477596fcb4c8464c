/*
 * Part of a Windows Forms screen for production orders that loads company parameters and lookup
 * tables, fills the order's grids from a product structure, and renders the order through a
 * Crystal Report. CarregarParametros fills dtEmpresaParametros, which CarregarEspecificacoes then
 * reads to set the default process, the specification list and a few options. btnLocNF_Click and
 * btnNovaOrdem_Click build parameter rows from the structure that CarregaEstrutura loads.
 * CriaRelatorio copies the form's tables, pads them to fixed row counts, binds them and the header
 * fields to the report, then shows it or exports it as PDF. Novo resets every field and table to
 * start a new order.
 */
#pragma warning disable 0168, 0219

namespace estoque
{
    using Mestre.classes;
    using Meus_Controles;
    using Npgsql;
    using padrao;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class Op_06_00 : Form_pai2
    {
        #region "--------------------- M E T O D O S ---------------------"

        #region "M E T O D O S    D O S    P A R A M E T R O S"

        /// <summary>
        /// Reads the company parameter with item 60, so CarregarParametros must have filled
        /// dtEmpresaParametros first; with no such row, or a value of at most one character after
        /// trimming, only the lists are cleared and nothing else changes.
        /// </summary>
        public void CarregarEspecificacoes()
        {
            cbEspecificacoes.Items.Clear();
            dtEspecificacoes.Rows.Clear();
            // The blank first entry lets the user choose no specification.
            cbEspecificacoes.Items.Add("");

            // Filters the in-memory table with a DataTable expression; only the first matching row
            // is used.
            DataRow[] drEmpresaParametro = dtEmpresaParametros.Select("item = 60");
            if (drEmpresaParametro.Length > 0)
            {
                if (drEmpresaParametro[0]["campo_string"].ToString().Trim().Length > 1)
                {
                    // The value is pipe-separated: code, description and an id for the default
                    // process, then a semicolon list of specifications, then optional flags.
                    // Fields 0 to 3 are read outside any try, so the value needs at least four
                    // fields.
                    string[] vetor = drEmpresaParametro[0]["campo_string"].ToString().Split(new char[] { '|' });
                    // The same process is copied into the default fields and the current ones, so
                    // Novo and btnLocNF_Click can later restore the current process from the
                    // defaults.
                    txtCodigoProcessoPadrao.Text = vetor[0];
                    txtDescProcessoPadrao.Text = vetor[1];
                    txtCodigoProcessoPadrao.Tag = vetor[2];

                    txtCodigoProcesso.Text = vetor[0];
                    txtDescProcesso.Text = vetor[1];
                    txtCodigoProcesso.Tag = vetor[2];
                    string[] vetorEspecificacoes = vetor[3].Split(new char[] { ';' });
                    foreach (string s in vetorEspecificacoes)
                    {
                        // Empty pieces, such as the one left by a trailing ';', are skipped so the
                        // table and combo get no blank specification.
                        if (!string.IsNullOrEmpty(s))
                        {
                            DataRow dr = dtEspecificacoes.NewRow();
                            dr["mensagem"] = s;
                            dtEspecificacoes.Rows.Add(dr);
                            cbEspecificacoes.Items.Add(s);
                        }
                    }
                    // Fields 4 to 6 are optional: a missing field or a value that does not convert
                    // lands in the empty catch, and any assignment made before the failure stays.
                    try
                    {
                        ckSepPedido.Checked = Convert.ToBoolean(vetor[4]);
                        txtAuxDebito.Text = vetor[5];
                        txtAuxCred.Text = vetor[6];
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Field 7 is the sort-order index used by CarregaEstrutura; when absent or
                        // invalid the combo keeps its current selection.
                        cbOrdemEstrutura.SelectedIndex = Convert.ToInt16(vetor[7]);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Merges into dtEstruturaProd without clearing it, so callers clear the table first, as
        /// btnLocNF_Click does; otherwise rows from earlier loads stay.
        /// </summary>
        private void CarregaEstrutura(string codigo)
        {
            string strOrder = "";
            // Index 0 keeps the structure's own record order; any other choice sorts the
            // components by stock type and name.
            if (cbOrdemEstrutura.SelectedIndex == 0)
                strOrder = " ORDER BY p.record_id, p.codigo, p.componente";
            else
                strOrder = " ORDER BY e.tipo, e.nome";

            // Joins structure lines to stock items (tipo 1) of the current company and to the
            // units of both the item and the structure line. p.quantidade is selected three times
            // so the quantity can change while qtd_original and valor_esperado keep the structure
            // value.
            dtEstruturaProd.Merge(ConsultaSQL.RetornaDataSet("SELECT e.record_id, p.codigo, p.componente,p.quantidade, p.quantidade as qtd_original, e.unidade AS unidade_estocagem, e.medida_saida, e.medida_entrada ,  p.custo, p.unidade as unidade_estrutura,  e.nome as produto, e.record_id as estoque_id, u.abreviado as unidade, e.quantidade as estoque, p.quantidade AS valor_esperado, e.marca, e.cfo_saida, e.aliquota_pis, e.aliquota_cofins, e.percentual_ipi as aliquota_ipi, e.icmsv AS icms_percentual, e.peso, e.abc as tipo, e.qtd_estocagem, p.observacao as tolerancia, u2.abreviado as desc_unidade_estrutura, e.custo_medio, p.record_id as IdPc   FROM produtos_receita p, estoque e, unidade u, unidade u2  WHERE u2.record_id = p.unidade AND u.record_id = e.medida_saida AND p.empresa_id = e.empresa_id  AND  e.empresa_id = " + Empresa + "" +
            " AND  p.componente = e.codigo AND e.tipo = 1 AND p.codigo = '" + (codigo ?? "").Replace("'", "''") + "'" + strOrder
            ).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads only parameter items 9, 29, 53, 60 and 70 of the current company;
        /// CarregarEspecificacoes depends on item 60 being among them.
        /// </summary>
        public void CarregarParametros()
        {
            dtEmpresaParametros.Rows.Clear();
            dtEmpresaParametros.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa + " AND item in (9, 29, 53, 60, 70)").Tables[0], true, MissingSchemaAction.Add);
        }

        public void CarregaEncarregados()
        {
            comandos_sql csql = new comandos_sql();
            dtEncarregados.Rows.Clear();
            // Fills the supervisor list with the records linked to the company with tipo_cadastro
            // 3, sorted by name.
            dtEncarregados.Merge(csql.RetornaDataSet("SELECT d.cgc_cic, d.nome FROM diversos d, empresa_clientes ec WHERE ec.cliente_id = d.record_id and ec.tipo_cadastro = 3 and ec.empresa_id =  " + Empresa + "  ORDER BY d.nome").Tables[0]);
        }

        public void CarregaLogoTipo()
        {
            comandos_sql csql = new comandos_sql();
            dtLogoTipo.Rows.Clear();
            // Takes the company from the application settings rather than from Empresa; the row,
            // parameter item 48, is what CriaRelatorio binds to the report's empresa_parametro
            // table.
            dtLogoTipo.Merge(csql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Mestre.Properties.Settings.Default.SettingEmpresa + "  AND  item=48").Tables[0]);
        }

        public void CarregarUnidades()
        {
            comandos_sql csql = new comandos_sql();
            dtUnidade.Rows.Clear();
            // Loads every unit with its abbreviation and quantity, sorted by abbreviation.
            dtUnidade.Merge(csql.RetornaDataSet("SELECT record_id, abreviado, quantidade FROM unidade ORDER BY abreviado").Tables[0], true, MissingSchemaAction.Add);
        }

        #endregion

        #region "Crystal Report"
        private void btnLocNF_Click(object sender, EventArgs e)
        {
            // An empty note field opens the lookup with 0; text that is not an integer makes
            // Convert.ToInt32 throw.
            Op_06_01 op_06_01 = new Op_06_01(string.IsNullOrEmpty(txtNota.Text.Trim()) ? 0 : Convert.ToInt32(txtNota.Text.Trim()));
            op_06_01.ShowDialog();
            // After the dialog closes, the current process is reset to the default from parameter
            // 60 and its structure is loaded into the parameter grid.
            if (!string.IsNullOrEmpty(txtCodigoProcessoPadrao.Text))
            {
                txtCodigoProcesso.Tag = txtCodigoProcessoPadrao.Tag;
                txtCodigoProcesso.Text = txtCodigoProcessoPadrao.Text;
                txtDescProcesso.Text = txtDescProcessoPadrao.Text;
                if (!string.IsNullOrEmpty(txtCodigoProcesso.Text.Trim()))
                {
                    dtEstruturaProd.Rows.Clear();
                    CarregaEstrutura(txtCodigoProcesso.Text);
                    // Rows are appended without clearing dtParametros, so numbering goes on from
                    // the current count: with 3 rows present, the first new row gets item 4.
                    for (int i = 0; i < dtEstruturaProd.Rows.Count; i++)
                    {
                        DataRow dr = dtParametros.NewRow();
                        dr["item"] = dtParametros.Rows.Count + 1;
                        dr["estoque_id"] = dtEstruturaProd.Rows[i]["record_id"].ToString();
                        dr["codigo"] = dtEstruturaProd.Rows[i]["componente"].ToString().Trim();
                        dr["unidade"] = dtEstruturaProd.Rows[i]["desc_unidade_estrutura"].ToString();
                        dr["produto"] = dtEstruturaProd.Rows[i]["produto"].ToString();
                        // The parameter's expected value is the structure's unchanged quantity,
                        // qtd_original.
                        dr["valor_esperado"] = dtEstruturaProd.Rows[i]["qtd_original"].ToString();
                        dr["tolerancia"] = dtEstruturaProd.Rows[i]["tolerancia"].ToString();
                        // Every component loaded from the structure starts marked as used.
                        dr["utilizado"] = true;
                        dtParametros.Rows.Add(dr);
                    }
                }
            }
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            CriaRelatorio(1, "");
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            CriaRelatorio(2, "");
        }

        /// <summary>
        /// tipo 1 shows the report on screen, tipo 2 asks for a folder and exports a PDF, tipo 3
        /// exports a PDF to the path in caminho; any other value produces nothing.
        /// </summary>
        public void CriaRelatorio(int tipo, string caminho)
        {
            estoque.Op_06_10 rpt6100 = new estoque.Op_06_10();

            DataTable dtTempRetrab = new DataTable();
            // Works on copies so the blank padding rows added below never reach the form's own
            // tables or grids.
            dtTempRetrab.Merge(dtRetrabalho, true, MissingSchemaAction.Add);

            DataTable dtTempParametros = new DataTable();
            dtTempParametros.Merge(dtParametros, true, MissingSchemaAction.Add);

            if (dtTempParametros.Rows.Count < 13)
            {
                // The expression reduces to the current row count, so the loop adds blank rows
                // numbered from count + 1 to 13: with 5 rows it adds items 6 to 13. Tables that
                // already have 13 or more rows are left as they are.
                int QtdRowsFaltantes = 13 - (13 - dtTempParametros.Rows.Count);
                for (var i = QtdRowsFaltantes; i < 13; i++)
                {
                    DataRow dr1 = dtTempParametros.NewRow();
                    dr1["item"] = (i + 1);
                    dr1["codigo"] = "";
                    dr1["unidade"] = "";
                    dr1["produto"] = "";
                    dr1["valor_esperado"] = 0;
                    dr1["tolerancia"] = 0;
                    dr1["estoque_id"] = 0;
                    dtTempParametros.Rows.Add(dr1);
                }
            }

            // Uses the grid's row count, not the table's: with 2 rows shown, 4 blank rows are
            // added to reach 6; with 6 or more the result is zero or negative and the loop adds
            // nothing.
            int QtdjaAdicionadasGrid = 6 - gridRetrabalho.Rows.Count;

            for (int i = 0; i < QtdjaAdicionadasGrid; i++)
            {
                DataRow dr2 = dtTempRetrab.NewRow();
                dr2["data"] = DBNull.Value;
                dr2["entrada"] = DBNull.Value;
                dr2["dt_saida"] = DBNull.Value;
                dr2["saida"] = DBNull.Value;
                dr2["retrabalho1"] = DBNull.Value;
                dr2["retrabalho2"] = DBNull.Value;
                dr2["sucatamont"] = DBNull.Value;
                dr2["sucatabr"] = DBNull.Value;
                dtTempRetrab.Rows.Add(dr2);
            }

            /*para resolver o problema do numeros de linhas no grid para o crystal report aparecer por completo*/
            DataTable dtTempAprov = new DataTable();
            dtTempAprov.Merge(dtAprovacao, true, MissingSchemaAction.Add);

            // Pads the approval copy to 5 rows the same way: 1 row shown gives 4 blank rows.
            int QtdjaAdicionadasGrid2 = 5 - gridAprovacao.Rows.Count;

            for (int i = 0; i < QtdjaAdicionadasGrid2; i++)
            {
                DataRow dr3 = dtTempAprov.NewRow();
                dr3["aprovado"] = DBNull.Value;
                dr3["data"] = DBNull.Value;
                dr3["embalado"] = DBNull.Value;
                dr3["qtdFaturar"] = DBNull.Value;
                dr3["volume"] = DBNull.Value;
                dr3["responsavel"] = DBNull.Value;
                dr3["nota"] = DBNull.Value;
                dtTempAprov.Rows.Add(dr3);
            }

            // Composition totals go into the first parameter rows in order, so the copy needs at
            // least as many rows as dtComposicao or the index throws; the padding above gives at
            // least 13.
            for (int i = 0; i < dtComposicao.Rows.Count; i++)
            {
                dtTempParametros.Rows[i]["composicao"] = dtComposicao.Rows[i]["composicao"];
                dtTempParametros.Rows[i]["total_insumo"] = dtComposicao.Rows[i]["total_insumo"];
            }
            // Structure items are written right after the composition rows shown in the grid: with
            // 3 grid rows and 2 structure rows, j runs 3 and 4 and takes structure rows 0 and 1.
            // The empty catch skips any j past the end of the copy.
            for (int j = gridComposicao.Rows.Count; j < dtEstrutura.Rows.Count + gridComposicao.Rows.Count; j++)
            {
                try {
                    dtTempParametros.Rows[j]["composicao"] = dtEstrutura.Rows[j - gridComposicao.Rows.Count]["produto"];
                    dtTempParametros.Rows[j]["total_insumo"] = dtEstrutura.Rows[j - gridComposicao.Rows.Count]["quantidade"];
                    dtTempParametros.Rows[j]["unidade_insumo"] = dtEstrutura.Rows[j - gridComposicao.Rows.Count]["unidade"];
                } catch
                {

                }
            }
            //Nota de Compras
            List<int> notasNF = new List<int>();
            for (int i = 0; i < dtNotasCompra.Rows.Count; i++)
            {
                // Keeps each note number once, in first-seen order, so notes 120, 120 and 135
                // become "120/135".
                if (!notasNF.Contains(Convert.ToInt32(dtNotasCompra.Rows[i]["nota"])))
                    notasNF.Add(Convert.ToInt32(dtNotasCompra.Rows[i]["nota"]));
            }
            string nota = string.Join("/", notasNF);

            List<string> nomeEnc = new List<string>();
            for (int i = 0; i < dtLiberacao.Rows.Count; i++)
            {
                // Deleted and detached rows are skipped because reading their current values
                // throws.
                if (dtLiberacao.Rows[i].RowState != DataRowState.Deleted && dtLiberacao.Rows[i].RowState != DataRowState.Detached)
                nomeEnc.Add(dtLiberacao.Rows[i]["nome"].ToString());
            }
            string encarregado = string.Join("/", nomeEnc);

            // The report's table names do not match what is bound to them: parameters go to
            // pedido_item, rework to pedido and approvals to nota.
            rpt6100.Database.Tables["pedido_item"].SetDataSource(dtTempParametros);
            rpt6100.Database.Tables["empresa_parametro"].SetDataSource(dtLogoTipo);

            rpt6100.Database.Tables["pedido"].SetDataSource(dtTempRetrab);
            rpt6100.Database.Tables["nota"].SetDataSource(dtTempAprov);

            rpt6100.DataDefinition.ParameterFields["cliente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCliente.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(nota));

            rpt6100.DataDefinition.ParameterFields["codigo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtCodigoProduto.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["descricao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtNomeProduto.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["item"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtItem.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["peso"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtPeso.Text.Trim()));

            rpt6100.DataDefinition.ParameterFields["encarregado"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(encarregado));
            rpt6100.DataDefinition.ParameterFields["especificacoes"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtEspecificacao.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["pasta"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(comboPasta.Text.Trim()));
            // Dates are passed as dd/MM/yyyy text; the deadline uses only the date part.
            rpt6100.DataDefinition.ParameterFields["prazo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtPrazo.Value.Date.ToString("dd/MM/yyyy")));
            rpt6100.DataDefinition.ParameterFields["qtde"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtQtdeProduto.Text.Trim()));
            // Empty order, quantity and note fields are sent as "0" or "0,00" so the report never
            // gets an empty value for them.
            rpt6100.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(string.IsNullOrEmpty(txtNumero.Text.Trim()) ? "0" : txtNumero.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["emissaoOP"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissao.Value.ToString("dd/MM/yyyy")));
            rpt6100.DataDefinition.ParameterFields["emissaoNF"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtEmissaoNota.Value.ToString("dd/MM/yyyy")));

            rpt6100.DataDefinition.ParameterFields["forno"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtForno.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["qtd_semben"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(string.IsNullOrEmpty(txtQtdSemBenef.Text.Trim()) ? "0,00" : txtQtdSemBenef.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["volumeSembem"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(string.IsNullOrEmpty(txtVolumeBenef.Text.Trim()) ? "0,00" : txtVolumeBenef.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["responsavel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(cbRespBenef.Text));
            rpt6100.DataDefinition.ParameterFields["notaBenef"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(string.IsNullOrEmpty(txtNotaBenef.Text.Trim()) ? "0" : txtNotaBenef.Text.Trim()));
            rpt6100.DataDefinition.ParameterFields["titulo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(txtTituloOP.Text.Trim()));
            // The number of decimal places for quantities is passed so the report formats them to
            // match the form.
            rpt6100.DataDefinition.ParameterFields["casas_decimais_qtde"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(casas_quantidade));

            if (tipo == 1)
            {
                // Opens the report in the viewer; no PDF is written on this path.
                relatorios_crystal.AbreTela(rpt6100);
            }
            else
            {
                string strCaminho = "";
                if (tipo == 2)
                {
                    FolderBrowserDialog fb = new FolderBrowserDialog();
                    // Cancelling the folder dialog leaves the path empty, so nothing is exported.
                    // The file is named "Ordem " followed by the order number, which may be blank.
                    if (fb.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    strCaminho = fb.SelectedPath + "\\" + "Ordem " + txtNumero.Text + ".pdf";
                }
                else if (tipo == 3)
                    strCaminho = caminho;

                if (!string.IsNullOrEmpty(strCaminho))
                {
                    try
                    {
                        CrystalDecisions.Shared.ExportOptions CrExportOptions;
                        CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                        CrystalDecisions.Shared.PdfRtfWordFormatOptions CrFormatTypeOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                        CrDiskFileDestinationOptions.DiskFileName = strCaminho;
                        CrExportOptions = rpt6100.ExportOptions;
                        {
                            // Sends the export to a disk file in PDF format at the chosen path.
                            CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                            CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                            CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                            CrExportOptions.FormatOptions = CrFormatTypeOptions;
                        }
                        rpt6100.Export();
                        // Only the interactive PDF path offers to open the file; tipo 3 exports
                        // silently.
                        if (tipo == 2)
                        {
                            // Answering Yes opens the PDF with the program the system has
                            // associated with the file.
                            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                System.Diagnostics.Process.Start(strCaminho);
                        }
                    }
                    catch (System.IO.IOException ioexception)
                    {
                        MessageBox.Show(ioexception.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sql_padrao_.relata_erros(this.Name, ioexception.Message, padrao.utilitarios.GetCurrentMethod(), ioexception.StackTrace);
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sql_padrao_.relata_erros(this.Name, exp.Message, padrao.utilitarios.GetCurrentMethod(), exp.StackTrace);
                    }
                }
                // Off the screen path the report is done with, whether it was exported, failed or
                // had no path. On the screen path it stays alive for the viewer.
                rpt6100.Dispose();
            }
        }
        #endregion

        #endregion

        private void txtCFPEncarregado_Validating(object sender, CancelEventArgs e)
        {
            // Skipped when fechar is set, so closing the form does not trigger a lookup or a
            // message.
            if (!fechar)
            {
                if (!string.IsNullOrEmpty(txtCFPEncarregado.Text.Trim()))
                {
                    // Searches by the typed CPF with quotes doubled; if several records match, the
                    // first one fills the name and id.
                    StrSQL = "SELECT * FROM diversos WHERE cgc_cic = '" + txtCFPEncarregado.Text.Trim().Replace("'", "''") + "'";
                    DataTable dt = ConsultaSQL.RetornaDataSet(StrSQL).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        cbEncarregado.Text = dt.Rows[0]["nome"].ToString();
                        txtCFPEncarregado.Tag = dt.Rows[0]["record_id"].ToString();
                    }
                    else
                    {
                        // When nothing matches, the message is shown but the current name and id
                        // are left unchanged, and validation is not cancelled.
                        MessageBox.Show("CPF não encontrado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void cbEncarregado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbEncarregado.Text.Trim()))
            {
                // Looks up the selected name and fills the CPF and record id from the first match.
                StrSQL = "SELECT * FROM diversos WHERE nome = '" + cbEncarregado.Text.Trim().Replace("'", "''") + "'";
                DataTable dt = ConsultaSQL.RetornaDataSet(StrSQL).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCFPEncarregado.Text = dt.Rows[0]["cgc_cic"].ToString();
                    txtCFPEncarregado.Tag = dt.Rows[0]["record_id"].ToString();
                }
                else
                {
                    MessageBox.Show("Nome não encontrado", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Clearing the name also clears the CPF and resets the id to "0".
                txtCFPEncarregado.Clear();
                txtCFPEncarregado.Tag = "0";
            }
        }

        private void btnEncarregado_Click(object sender, EventArgs e)
        {
            // Focus moves to the customer CNPJ field before the search dialog opens.
            txtCNPJCliente.Focus();
            ge_63_00 = new Ge_63_00(this.Name);
            // Opens the record search with filter type 3; drRetorno stays null when nothing is
            // chosen, and then the fields are left as they were.
            ge_63_00.TipoFiltro = 3;
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCFPEncarregado.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                cbEncarregado.Text = ge_63_00.drRetorno["nome"].ToString();
                txtCFPEncarregado.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }

        private void btnNovaOrdem_Click(object sender, EventArgs e)
        {
            // Novo clears the note number first, so the note lookup that follows always opens with
            // 0.
            Novo();
            // Called directly with dummy arguments; the handler does not use them.
            btnLocNF_Click(new object(),new EventArgs());
        }

        /// <summary>
        /// Resets the form for a new order: text fields get their zero defaults, every working
        /// table is emptied, and the editing controls are enabled.
        /// </summary>
        public void Novo()
        {
            txtNumero.Clear();
            dtEmissao.Value = DateTime.Now;
            dtEmissaoNota.Value = DateTime.Now;
            txtPeso.Text = "0,00";
            txtNota.Clear();
            txtCFPEncarregado.Clear();
            txtCFPEncarregado.Tag = "0";
            txtQtdeProduto.Text = "0,00";
            txtForno.Text = "0";
            cbRespBenef.Text = "";
            txtNotaBenef.Text = "0";
            txtVolumeBenef.Text = "0,00";
            txtQtdSemBenef.Text = "0,00";
            txtQtdeProduzida.Text = "0,00";
            txtQtdeTotal.Text = "0,00";
            txtCodigoProduto.Clear();
            txtNomeProduto.Clear();
            cbEncarregado.Text = "";
            cbEncInspForno.Text = "";
            txtEspecificacao.Clear();

            dtOP.Rows.Clear();
            dtParametros.Rows.Clear();
            dtComposicao.Rows.Clear();
            dtAprovacao.Rows.Clear();
            dtRetrabalho.Rows.Clear();
            dtOrdemProducao.Rows.Clear();
            dtOrdemItem.Rows.Clear();
            dtNotasCompra.Rows.Clear();
            dtEstrutura.Rows.Clear();
            dtEstruturaProd.Rows.Clear();
            dtPedidos.Rows.Clear();
            dtLiberacao.Rows.Clear();
            dtEstruturaRetrabalho1.Rows.Clear();
            dtEstruturaRetrabalho2.Rows.Clear();
            dtSucataMont.Rows.Clear();
            dtSucataBR.Rows.Clear();
            dtNFConsumoReal.Rows.Clear();
            dtInspecao.Rows.Clear();

            // Print and PDF are set false here and true again further down; the later assignment
            // wins, so both end enabled.
            btnImprimir.Enabled = false;
            btnPDF.Enabled = false;
            btnFechar.Enabled = false;
            btnSalvar.Enabled = true;
            btnCancelar.Enabled = false;
            dtEmissao.Enabled = true;
            dtPrazo.Enabled = true;
            txtPeso.Enabled = true;
            btnLocEstrProc.Enabled = true;
            btnLocNF.Enabled = true;
            txtQtdeProduto.Enabled = true;
            txtQtdeTotal.Enabled = true;
            txtForno.Enabled = true;
            btnEncarregado.Enabled = true;
            cbEncarregado.Enabled = true;
            txtEspecificacao.Enabled = true;
            cbEspecificacoes.Enabled = true;
            tabParametros.Enabled = true;
            tabComposicao.Enabled = true;
            tabEstrutura.Enabled = true;
            tabRetrabalho.Enabled = true;
            tabAprovacao.Enabled = true;
            tabNotas.Enabled = true;
            btnImprimir.Enabled = true;
            btnPDF.Enabled = true;
            // Besides btnSalvar, btnFechar and btnCancelar stay disabled for a new order.
            tabLib.Enabled = true;

            txtCFPEncarregado.Tag = "0";
            txtCNPJCliente.Tag = "0";
            txtCNPJCliente.Clear();
            txtCliente.Clear();
            txtNumero.Clear();
            txtNota.Tag = "0";
            txtCodigoProcesso.Tag = "0";
            txtCPFInsp.Tag = "0";
            txtCPFInsp.Clear();
            // Starts the order with no beneficiation order linked.
            pedido_beneficiamento = 0;
            txtPedidoBenef.Text = "0";
            // Restores the current process from the default fields filled by
            // CarregarEspecificacoes.
            txtCodigoProcesso.Text = txtCodigoProcessoPadrao.Text;
            txtCodigoProcesso.Tag = txtCodigoProcessoPadrao.Tag;
            txtDescProcesso.Text = txtDescProcessoPadrao.Text;
        }

        private void btnAddRetrabalho_Click(object sender, EventArgs e)
        { 
            DataRow dr = dtRetrabalho.NewRow();
            // Date and entry time are stored as formatted text, not as DateTime values.
            dr["data"] = System.DateTime.Now.ToString("dd/MM/yyyy");
            dr["entrada"] = System.DateTime.Now.ToString("HH:mm");
            dr["retrabalho1"] = "0,00";
            dr["retrabalho2"] = "0,00";
            dr["sucatamont"] = "0,00";
            dr["sucatabr"] = "0,00";
            // Only the first rework row takes the order's product quantity; later rows start at 0,
            // so the total produced starts out equal to the ordered quantity.
            if (dtRetrabalho.Rows.Count == 0)
                dr["quantidade"] = txtQtdeProduto.Text;
            else
                dr["quantidade"] = 0;
            dr["pasta"] = false;
            dr["forno"] = "0";
            dr["pedido"] = "";
            dtRetrabalho.Rows.Add(dr);
            // Recalculated after every added row so the produced quantity stays in step with the
            // grid.
            CalculaTotais();
        }

        // Soma as quantidades do retrabalho na quantidade produzida.
        private void CalculaTotais()
        {
            double total = 0;
            foreach (DataRow dr in dtRetrabalho.Rows)
                total += Convert.ToDouble(dr["quantidade"]);
            // The format is "F" plus the configured decimal places: with 2 places, a total of 150
            // is shown with two decimals.
            txtQtdeProduzida.Text = total.ToString("F" + casas_quantidade);
        }
    }
}
