using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    // Grade com cores de linha alternada e de cabeçalhos; texto_maiusculo põe em maiúsculas o que se digita.
    public class Grid3 : DataGridView
    {
        public string[] colunas_decimais;
        public string[] colunas_numerico;
        public bool texto_maiusculo { get; set; }

        public Color AlternateRowColor
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public Color ColumnHeaderCor_Inicial
        {
            get { return ColumnHeadersDefaultCellStyle.BackColor; }
            set { EnableHeadersVisualStyles = false; ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color ColumnHeaderCor_Final { get; set; }

        public Color ColumnHeaderForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        public Color RowHeaderCor_Inicial
        {
            get { return RowHeadersDefaultCellStyle.BackColor; }
            set { EnableHeadersVisualStyles = false; RowHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color RowHeaderCor_Final { get; set; }

        // Colunas que a fonte ganha depois da ligação (um Merge) são religadas como no .NET; o Mono não
        // religa: a grade religa-se no aviso seguinte da lista.
        private IBindingList fonte;
        private bool religar;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (fonte != null)
                fonte.ListChanged -= Fonte_ListChanged;
            fonte = DataSource as IBindingList;
            if (fonte != null)
                fonte.ListChanged += Fonte_ListChanged;
            base.OnDataSourceChanged(e);
        }

        private void Fonte_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded)
                religar = true;
            else if (religar)
            {
                religar = false;
                object fonteAtual = DataSource;
                DataSource = null;
                DataSource = fonteAtual;
            }
        }

        // EndEdit chamado de dentro do CellValidating não valida de novo, como no .NET (o Mono
        // validaria sem fim).
        private bool validando;

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (validando)
                return;
            validando = true;
            try
            {
                base.OnCellValidating(e);
                if (!e.Cancel && DataSource != null && mono && Rows[e.RowIndex].IsNewRow)
                {
                    if (!(e.FormattedValue is DBNull))
                    {
                        DataTable tabela = ((DataView)((CurrencyManager)BindingContext[DataSource, DataMember]).List).Table;
                        DataRow linha = tabela.NewRow();
                        linha[Columns[e.ColumnIndex].DataPropertyName] = e.FormattedValue;
                        tabela.Rows.Add(linha);
                    }
                    bool comFoco = ContainsFocus;
                    CancelEdit();
                    if (comFoco)
                        Focus();
                    e.Cancel = true;
                }
            }
            finally
            {
                validando = false;
            }
        }

        // Colunas de combinação com DataSource: o Mono não mostra o DisplayMember do valor da célula nem
        // grava o ValueMember do item escolhido; a célula da grade faz as duas traduções, como no .NET.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn coluna)
                coluna.CellTemplate = new CelulaCombo();
            base.OnColumnAdded(e);
        }

        private class CelulaCombo : DataGridViewComboBoxCell
        {
            private object Traduz(object valor, string de, string para)
            {
                if (DataSource != null && !string.IsNullOrEmpty(de) && !string.IsNullOrEmpty(para))
                    foreach (object item in Items)
                    {
                        PropertyDescriptorCollection campos = TypeDescriptor.GetProperties(item);
                        if (Equals(campos[de].GetValue(item), valor))
                            return campos[para].GetValue(item);
                    }
                return valor;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(Traduz(value, ValueMember, DisplayMember), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                object valor = Traduz(formattedValue, DisplayMember, ValueMember);
                return valor != formattedValue ? valor : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        // Grade ligada a uma tabela, no Mono: a linha nova da grade acrescenta à fonte itens pendentes que
        // o Mono desencontra das linhas (uma linha vazia a mais, a digitada em outra). Aqui a linha nova
        // não acrescenta nada ao ser escolhida; o valor digitado nela, ao ser validado, vira uma linha da
        // tabela (OnCellValidating) e a linha nova volta vazia.
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (DataSource == null || !mono)
                base.OnUserAddedRow(e);
        }

        // Entrar na linha nova põe a posição da lista além do fim, e a lista puxa a célula atual de volta
        // à última linha: esse movimento é ignorado. Sair da linha nova depois de digitar grava a linha
        // (abaixo) e desfaz a edição: o movimento, pelo teclado ou pelo mouse, segue.
        private bool entrandoNaLinhaNova;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (entrandoNaLinhaNova)
                return true;
            entrandoNaLinhaNova = mono && DataSource != null && rowIndex >= 0 && rowIndex == NewRowIndex;
            try
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick)
                    || !IsCurrentCellInEditMode && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                entrandoNaLinhaNova = false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CurrentRow != null && CurrentRow.IsNewRow)
                EndEdit();
            base.OnMouseDown(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox caixa)
                caixa.CharacterCasing = texto_maiusculo ? CharacterCasing.Upper : CharacterCasing.Normal;
            base.OnEditingControlShowing(e);
        }
    }
}
