using System.Data;

namespace dataset
{
    // DataSet tipado das unidades de medida.
    public class dts5 : DataSet
    {
        public dts5()
        {
            DataSetName = "dts5";
            DataTable unidade = Tables.Add("unidade");
            dts4.Colunas(unidade, "record_id:int abreviado:string");
        }
    }
}
