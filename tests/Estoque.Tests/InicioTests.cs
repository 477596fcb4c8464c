/*
 * Checks that a new main window becomes Ge_00_00.mestre as an MDI container with a user of type 2.
 * Also checks that Banco.RetornaUpdate runs a command list all or nothing.
 */
using System;
using System.Collections.Generic;
using Mestre;
using Xunit;

namespace Estoque.Tests
{
    public class InicioTests : Base
    {
        [Fact]
        public void JanelaPrincipalLeOUsuarioDaEmpresa()
        {
            Ge_00_00 janela = new Ge_00_00();
            Assert.Same(janela, Ge_00_00.mestre);
            Assert.Equal(2, janela.TipoUsuario);
            Assert.True(janela.Usuario > 0);
            Assert.True(janela.IsMdiContainer);
            janela.Dispose();
        }

        [Fact]
        public void LoteDeComandosFalhaPorInteiro()
        {
            long antes = Banco.RetornaScalar("SELECT count(*) FROM mensagens");
            Assert.ThrowsAny<Exception>(() => Banco.RetornaUpdate(new List<string> {
                "INSERT INTO mensagens (empresa_id, numero) VALUES (1, 1)",
                "INSERT INTO tabela_que_nao_existe VALUES (1)" }));
            // The first INSERT must be undone, since the second command failed.
            Assert.Equal(antes, Banco.RetornaScalar("SELECT count(*) FROM mensagens"));
        }
    }
}
