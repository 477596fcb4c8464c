using System.Windows.Forms;

namespace Meus_Controles
{
    public class Radio_botao_personalizado : RadioButton
    {
    }
}
