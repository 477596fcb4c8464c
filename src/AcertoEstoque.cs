/*
 * A base dialog for adjusting the stock of a single product. Campo stacks label/control rows down
 * the form. Leaving the code box runs CarregaProduto, which loads the product row for the current
 * company and enables the save button only when a row is found. Subclasses override Gravar and
 * pass quantity, direction, new balance, note and lots to Grava. Grava builds one order header row
 * and one item row from produto, sends them with the parameter and stock updates as one batch of
 * SQL texts, then reloads the product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Mestre.classes;

namespace estoque
{
    // Base das telas de acerto de um produto (Et_17_00, Et_20_00, Et_19_20): o código traz o produto
    // e seu estoque; Grava escreve o acerto pelo caminho de Et_19_00: pedido uso 5, tipo 10, numerado
    // como lá (maior pedido uso 5 + 1, ou item 43 + 1 quando não há nenhum), um item, o item 43 e o
    // novo estoque, tudo numa transação.
    public class AcertoEstoque : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Read once when the form is built; every query is scoped by it, and the order uses it
        /// both as empresa_id and as cliente_id.
        /// </summary>
        protected int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Stays null until a lookup finds a row. Grava reads many columns from it, so saving must
        /// only happen after a successful lookup; the button's Enabled state enforces that order.
        /// </summary>
        protected DataRow produto;
        protected TextBox txtCodigo = new TextBox();
        protected Label lblProduto = new Label();
        protected Meus_Controles.BotaoGrad2 btnGravar = new Meus_Controles.BotaoGrad2();
        /// <summary>
        /// Y coordinate of the next row. For example, the code box sits at 50 and the product label
        /// at 78, so fields added by subclasses start at 104.
        /// </summary>
        private int topo = 50;

        public AcertoEstoque(string titulo)
        {
            Text = label_Controles.Text = titulo;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(480, 190);
            BackColor = Color.White;
            ForeColor = Color.Navy;
            Font = new Font("Verdana", 8.25F);

            Campo("Código", txtCodigo);
            // Validating fires when focus leaves the box. The lookup runs there and never cancels
            // the focus change.
            txtCodigo.Validating += (s, e) => CarregaProduto();
            lblProduto.Location = new Point(130, topo);
            lblProduto.Size = new Size(340, 18);
            lblProduto.ForeColor = Color.Maroon;
            Controls.Add(lblProduto);
            topo += 26;

            btnGravar.Text = "Gravar acerto";
            btnGravar.Size = new Size(130, 30);
            btnGravar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Computed from the ClientSize set above, giving (338, 150), so ClientSize must be set
            // first; the anchor keeps the button bottom-right if a subclass resizes the form.
            btnGravar.Location = new Point(ClientSize.Width - 142, ClientSize.Height - 40);
            btnGravar.CorPadrao = Color.DodgerBlue;
            btnGravar.CorHover = btnGravar.CorFocus = Color.RoyalBlue;
            btnGravar.CorClique = Color.Navy;
            btnGravar.ForeColor = Color.White;
            btnGravar.Enabled = false;
            btnGravar.Click += (s, e) => Gravar();
            Controls.Add(btnGravar);
        }

        // Rótulo e controle numa linha nova.
        protected void Campo(string texto, Control controle)
        {
            Controls.Add(new Label { Text = texto, Location = new Point(20, topo + 3), AutoSize = true });
            controle.Location = new Point(130, topo);
            controle.Width = 150;
            Controls.Add(controle);
            topo += 28;
        }

        /// <summary>
        /// Empty hook; subclasses override it to compute the values they pass to Grava.
        /// </summary>
        protected virtual void Gravar()
        {
        }

        protected virtual void CarregaProduto()
        {
            // Inner join on unit: a product whose unidade has no matching unit row is reported as
            // not found.
            DataTable dt = new comandos_sql().RetornaDataSet("SELECT u.abreviado, e.* FROM estoque e, unidade u WHERE e.empresa_id = @p0 AND e.codigo = @p1 AND u.record_id = e.unidade",
                Empresa_id, txtCodigo.Text.Trim()).Tables[0];
            // If more than one row matches, only the first is used.
            produto = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            btnGravar.Enabled = produto != null;
            if (produto == null)
                lblProduto.Text = txtCodigo.Text.Trim().Length > 0 ? "CÓDIGO NÃO ENCONTRADO!" : "";
            else
                lblProduto.Text = produto["nome"].ToString().Trim() + "  (estoque: " + ((double)produto["quantidade"]).ToString("n2") + ")";
        }

        // O item leva quantidade, operação, observação e lotes como vêm; saldo é o novo estoque.quantidade.
        protected void Grava(double quantidade, bool entrada, double saldo, string observacao, string lotes)
        {
            comandos_sql cs = new comandos_sql();
            DataTable dt = cs.RetornaDataSet("SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = @p0", Empresa_id).Tables[0];
            // max() returns one row holding DBNull when there is no order of this use yet.
            if (dt.Rows[0][0] == DBNull.Value)
                dt = cs.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @p0 AND item = 43", Empresa_id).Tables[0];
            // Example: max 120 gives 121; with no orders and parameter 43 at 500, it gives 501.
            int numero = Convert.ToInt32(dt.Rows[0][0]) + 1;

            dataset.dts4 dts4 = new dataset.dts4();
            DataRow pedido = dts4.pedido.NewRow();
            pedido["empresa_id"] = Empresa_id;
            pedido["uso"] = 5;
            pedido["pedido"] = numero;
            pedido["itens"] = 1;
            pedido["cliente_id"] = Empresa_id;
            pedido["situacao"] = true;
            // The chained assignment gives all three fields the same instant; hora comes from a
            // separate DateTime.Now call.
            pedido["emissao"] = pedido["entrega"] = pedido["lancamento"] = DateTime.Now;
            pedido["vendedor"] = pedido["pedido_original"] = pedido["transferencia"] = pedido["transporte_id"] = pedido["n_os"] = pedido["plano_pagamento_id"] = 0;
            pedido["em_uso"] = pedido["caixa"] = pedido["possui_cupom"] = pedido["possui_nota"] = false;
            pedido["status"] = pedido["atualizou_estoque"] = true;
            pedido["tipo"] = 10;
            pedido["destino"] = 1;
            pedido["nrocomum"] = -1;
            pedido["hora"] = DateTime.Now.ToString("HH:mm:ss");
            dts4.pedido.Rows.Add(pedido);

            DataRow item = dts4.pedido_item.NewRow();
            item["empresa_id"] = Empresa_id;
            item["uso"] = 5;
            item["pedido"] = numero;
            item["item"] = 1;
            item["codigo"] = produto["codigo"];
            item["quantidade"] = quantidade;
            item["atualizou_estoque"] = true;
            // An adjustment carries no monetary value, so prices and charges are zero.
            item["unitario"] = item["desconto"] = item["despesa"] = item["frete"] = 0;
            item["unidade"] = produto["abreviado"];
            item["produto"] = produto["nome"].ToString().TrimEnd(null);
            item["tipo_produto"] = produto["tipo"];
            item["status"] = true;
            item["marca"] = produto["marca"];
            item["unidade_nro"] = produto["unidade"];
            item["teto"] = produto["teto"];
            item["estoque_id"] = produto["record_id"];
            item["tipo"] = 10;
            item["operacao"] = entrada;
            item["custo"] = false;
            item["decimaisq"] = produto["decimaisq"];
            item["decimaisu"] = produto["decimaisu"];
            item["tabela"] = 1;
            item["grade"] = produto["grade"];
            item["produto_id"] = 1;
            item["observacao"] = observacao;
            item["lotes"] = lotes;
            dts4.pedido_item.Rows.Add(item);

            // Os INSERTs de sql_padrao1 são texto: o lote inteiro vai como texto, com literais invariantes.
            sql_padrao1 sql1 = new sql_padrao1();
            List<string> strConsultas = new List<string>();
            // Storing the new number in parameter 43 keeps the fallback numbering in step with the
            // orders actually written.
            strConsultas.Add("UPDATE empresa_parametro SET campo_valor = " + numero + " WHERE empresa_id = " + Empresa_id + " AND item = 43");
            // Example: a saldo of 12.5 is written as 12.5, not as 12,5, which a pt-BR culture
            // would produce and SQL would read as two values.
            strConsultas.Add("UPDATE estoque SET quantidade = " + saldo.ToString(CultureInfo.InvariantCulture) + " WHERE record_id = " + produto["record_id"]);
            strConsultas.AddRange(sql1.UpdatePedido(dts4.pedido));
            strConsultas.AddRange(sql1.UpdatePedido_item(dts4.pedido_item));
            cs.RetornaUpdate(strConsultas);

            MessageBox.Show("Acerto gravado no pedido " + numero + ".", "Acerto de estoque", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads so that the label shows the new balance and produto holds fresh values for
            // another adjustment.
            CarregaProduto();
        }
    }
}
