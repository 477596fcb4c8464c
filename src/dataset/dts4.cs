/*
 * Builds a DataSet named dts4 with two tables, pedido and pedido_item. Their columns are created
 * at construction from compact name:type strings. Both nested table classes call the shared
 * Colunas helper, which dts5 also uses, so every column definition goes through the same parser.
 */
using System;
using System.Data;

namespace dataset
{
    // DataSet tipado do pedido e de seus itens, com as colunas que as telas gravam.
    public class dts4 : DataSet
    {
        /// <summary>
        /// Each property is created once per instance and then added to Tables in the constructor,
        /// so the property and Tables["pedido"] refer to the same object.
        /// </summary>
        public pedidoDataTable pedido { get; } = new pedidoDataTable();
        public pedido_itemDataTable pedido_item { get; } = new pedido_itemDataTable();

        public dts4()
        {
            DataSetName = "dts4";
            Tables.Add(pedido);
            Tables.Add(pedido_item);
        }

        // "nome:tipo nome:tipo ...", tipos int, short, double, bool, DateTime ou string.
        internal static void Colunas(DataTable tabela, string colunas)
        {
            // Entries must be separated by exactly one space and each must contain a colon;
            // otherwise partes[1] does not exist.
            foreach (string coluna in colunas.Split(' '))
            {
                string[] partes = coluna.Split(':');
                // Any unrecognized type name falls back to string; for example, "hora:string" and
                // a lower-case "datetime" both produce a string column.
                tabela.Columns.Add(partes[0], partes[1] == "int" ? typeof(int) : partes[1] == "short" ? typeof(short) : partes[1] == "double" ? typeof(double)
                    : partes[1] == "bool" ? typeof(bool) : partes[1] == "DateTime" ? typeof(DateTime) : typeof(string));
            }
        }

        public class pedidoDataTable : DataTable
        {
            public pedidoDataTable() : base("pedido")
            {
                Colunas(this, "empresa_id:int uso:int situacao:bool pedido:int itens:int cliente_id:int emissao:DateTime entrega:DateTime vendedor:int em_uso:bool " +
                    "pedido_original:int status:bool lancamento:DateTime caixa:bool tipo:int destino:int transferencia:int transporte_id:int possui_cupom:bool " +
                    "possui_nota:bool nrocomum:int n_os:int atualizou_estoque:bool plano_pagamento_id:int hora:string");
            }
        }

        public class pedido_itemDataTable : DataTable
        {
            public pedido_itemDataTable() : base("pedido_item")
            {
                Colunas(this, "empresa_id:int uso:int pedido:int item:int codigo:string quantidade:double atualizou_estoque:bool unitario:double unidade:string " +
                    "produto:string tipo_produto:int status:bool marca:string unidade_nro:int desconto:double teto:int estoque_id:int tipo:int operacao:bool custo:bool " +
                    "despesa:double decimaisq:int decimaisu:int tabela:short grade:string produto_id:int observacao:string frete:double lotes:string");
            }
        }
    }
}
