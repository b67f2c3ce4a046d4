/*
 * Event handlers that read the form's text boxes and combo boxes, pass their values to NFC-e
 * functions declared in Declaracoes, convert the integer result with TrataRetorno_NFCe, and show
 * that text in a message box. Every handler overwrites the shared form fields iRet and strMsg. The
 * retrieval handler chooses one of three query calls by the cbxRetornos index. The TEF handler
 * prints a response file. The sale test opens, fills, totals, pays and closes receipts in a loop,
 * and the cancel test cancels with empty arguments.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Exemplo_DORLEVIA
{
    public partial class formNFCE : Form
    {
        private void btnExecutarRetorna_Click(object sender, EventArgs e)
        {
            // Indexes 0 and 2 read the answer back into tbxRetResp. Index 1 sends tbxRetResp's
            // current text as an input instead, so nothing is written back. Any other index,
            // including -1 when nothing is selected, does nothing.
            if (cbxRetornos.SelectedIndex == 0)
            {

                string strTipo = tbxRetTipo.Text;

                string strINI = tbxRetIni.Text;

                string strFIM = tbxRetFim.Text;


                string strNumSerie = tbxRetSerie.Text;

                string strChAcesso = tbxRetChAcesso.Text;

                string strInfo = tbxRetInfo.Text;

                // The call fills this 5000-capacity builder, and its text is trimmed before it is
                // shown.
                StringBuilder strResposta = new StringBuilder(5000);

                iRet = Declaracoes.rRetornarInformacao_NFCe_Daruma(strTipo, strINI, strFIM, strNumSerie, strChAcesso, strInfo, strResposta);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                tbxRetResp.Enabled = true;

                tbxRetResp.Text = strResposta.ToString().Trim();


            }
            else if (cbxRetornos.SelectedIndex == 1)
            {

                string strTipo = tbxRetTipo.Text;

                string strINI = tbxRetIni.Text;

                string strFIM = tbxRetFim.Text;

                string strNumSerie = tbxRetSerie.Text;

                string strChAcesso = tbxRetChAcesso.Text;

                string strInfo = tbxRetInfo.Text;

                // In this branch the response box supplies an argument rather than receiving
                // output.
                string strResposta = tbxRetResp.Text;

                iRet = Declaracoes.rRetornarInformacaoArq_NFCe_Daruma(strTipo, strINI, strFIM, strNumSerie, strChAcesso, strInfo, strResposta);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (cbxRetornos.SelectedIndex == 2)
            {
                string strChAcesso = tbxRetChAcesso.Text;

                string strINI = tbxRetIni.Text;

                string strNumSerie = tbxRetSerie.Text;

                string strInfo = tbxRetInfo.Text;

                StringBuilder strResposta = new StringBuilder(5000);

                iRet = Declaracoes.rRetornarInformacaoContingencia_NFCe_Daruma(strChAcesso, strINI, strNumSerie, strInfo, strResposta);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

                MessageBox.Show("Retorno rRetornarInformacaoContingencia_NFCe: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                tbxRetResp.Enabled = true;

                tbxRetResp.Text = strResposta.ToString().Trim();

            }
        }

        private void btnImpTEF_Click(object sender, EventArgs e)
        {
            string strArquivo = tbxITEFPathArquivo.Text;

            // Convert.ToInt32 throws FormatException on empty or non-numeric text before any
            // printing call is made.
            int iVias = Convert.ToInt32(tbxITEFNumVias.Text);

            // The combo indexes go through unchanged as numeric flags, so no selection passes -1.
            int iCorte = cbxITEFCorte.SelectedIndex;

            int iTravar = cbxITEFTravar.SelectedIndex;

            iRet = Declaracoes.iTEFImprimirResposta_NFCe_Daruma(strArquivo, iVias, iCorte, iTravar);

            strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

            MessageBox.Show("Retorno iTEFImprimirResposta_NFCe: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnTesteVenda_Click(object sender, EventArgs e)
        {
            // If Cupons is 0 the loop never runs, and strMsg still holds whatever message an
            // earlier handler left.
            int Itens = Convert.ToInt32(tbxTesteItens.Text);

            int Cupons = Convert.ToInt32(tbxTesteCupons.Text);

            int ItemNow = 0;

            int CupNow = 0;

            string strDescricao = "";



            for (CupNow = 0; CupNow < Cupons; CupNow++)
            {

                // The nine arguments are all empty, and a result greater than 0 is treated as a
                // successful open.
                iRet = Declaracoes.aCFAbrir_NFCe_Daruma("", "", "", "", "", "", "", "", "");

                if (iRet > 0)
                {

                    // Items are numbered from 1, so Itens = 3 gives descriptions "Teste de Venda
                    // Item 1" through "Teste de Venda Item 3".
                    for (ItemNow = 1; ItemNow <= Itens; ItemNow++)
                    {

                        // The results of the tax, item, total and payment calls are ignored, and
                        // only the close result is checked.
                        Declaracoes.aCFConfImposto_NFCe_Daruma("ICMS00", "0;00;3;;07,00;;;;");


                        strDescricao = "Teste de Venda Item " + ItemNow;

                        Declaracoes.aCFVenderCompleto_NFCe_Daruma("07,00", "1,00", "0,10", "D$", "0,00", "1234", "18063210", "5102", "UND", strDescricao, "CEST=1705700;cEAN=7896022204969;cEANTrib=7896022204969;");
                    }

                    Declaracoes.aCFTotalizar_NFCe_Daruma("D$", "0,00");

                    Declaracoes.aCFEfetuarPagamento_NFCe_Daruma("Dinheiro", "0,00");

                    // This replaces the open result, so the check below sees the close outcome, or
                    // the open outcome when opening failed.
                    iRet = Declaracoes.tCFEncerrar_NFCe_Daruma("Teste de Venda Bufferizada NFC-e. Empresa Modelo Ltda - Exemplo C#.");

                }

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

                if (iRet < 1)
                {
                    // After the loop's increment CupNow becomes Cupons + 1, which ends the loop,
                    // so the message shown is the one from the failing call.
                    CupNow = Cupons;
                }

            }

            MessageBox.Show("Teste de venda retornou: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            cbxMetodos.SelectedIndex = 0;
            // Runs btnExecutar's Click handler with the first entry of cbxMetodos selected.
            btnExecutar.PerformClick();
        }

        private void btnTesteCancelar_Click(object sender, EventArgs e)
        {

            // All five arguments are empty strings.
            iRet = Declaracoes.tCFCancelar_NFCe_Daruma("", "", "", "", "");

            strMsg = Declaracoes.TrataRetorno_NFCe(iRet);

            MessageBox.Show("Teste de venda Cancelar Venda Retornou: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from the finalizer
            // path. The base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
