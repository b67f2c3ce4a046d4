/*
 * Runs a Windows Forms test panel for NFC-e calls. Each group pairs a combo box, whose
 * SelectedIndexChanged handler relabels and enables input boxes, with a button whose Click handler
 * reads those boxes and calls the matching Declaracoes method. Every call's integer result goes
 * into the shared field iRet. Declaracoes.TrataRetorno_NFCe turns it into text in strMsg, which is
 * shown in a modal message box before any output buffer is copied back to a text box. Both
 * handlers of a pair branch on the same SelectedIndex values, so their index numbers must stay
 * aligned with each other and with the combo box items.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace Exemplo_DORLEVIA
{
    public partial class formNFCE : Form
    {
        /// <summary>
        /// Holds the integer returned by the most recent Declaracoes call from any handler on this
        /// form. Every handler assigns it just before reading it, so no click relies on a value
        /// left by an earlier one.
        /// </summary>
        int iRet;
        /// <summary>
        /// Holds the text that Declaracoes.TrataRetorno_NFCe made from iRet, overwritten by each
        /// call and read only to build the message box text.
        /// </summary>
        string strMsg;

        /// <summary>
        /// Prepares the four generic slots for the entry btnExecutar_Click will run. Labels ending
        /// in "retornado" mark slots that receive results; those boxes are disabled but still
        /// written in code. "-" marks an unused slot. Switching entries leaves the old box text in
        /// place, and with no selection (index -1) no branch runs, so the previous layout stays.
        /// </summary>
        private void cbxMetodos_SelectedIndexChanged(object sender, System.EventArgs e) //ação de trocar os combobox
        {
            if (cbxMetodos.SelectedIndex == 0) //Retorno Código
            {
                // Both slots are outputs: btnExecutar_Click fills tbxParam0 with the returned code
                // and tbxParam1 with the returned message, so neither box takes input.
                lblParam0.Text = "Codigo retornado:";
                lblParam1.Text = "Mensagem retornada:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 1) //Retorno ultimo status
            {
                // The status here is the call's integer return itself, shown in tbxParam0. The
                // "-:" label marks an unused slot, just as the plain "-" does in the other cases.
                lblParam0.Text = "Status venda NFC-e retornado:";
                lblParam1.Text = "-:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 2) //Retorno ultimo status do WebService
            {
                lblParam0.Text = "Status do WebService retornado:";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 3) //Retorno ultimo status da impressora
            {
                lblParam0.Text = "Status da Impressora retonado:";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 4) //Retorno Status do Certificado
            {
                // Two outputs from one call: the date text goes to tbxParam0 and the
                // remaining-days text to tbxParam1, each from its own buffer.
                lblParam0.Text = "Data de Venciamento do Certificado:";
                lblParam1.Text = "Número de dias restantes para o vencimento:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 5) //Retorno Ultimas Informações
            {
                // This is the first entry whose tbxParam0 is an input. Its text is passed
                // unchanged as the index, and the answer lands in tbxParam1. The 1 to 9 range is
                // stated only by the label; no code here checks it, so empty or out-of-range text
                // is sent as typed.
                lblParam0.Text = "Indice da informação desejada (1 até 9 - depende do ultimo comando):";
                lblParam1.Text = "Informação retornada:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 6)  //Download de Uma NFCe
            {
                // Three inputs, in the order tbxParam0, tbxParam1, tbxParam2, become the first
                // three call arguments. tbxParam3 is the output slot, filled from a 300-character
                // buffer.
                lblParam0.Text = "Data:";
                lblParam1.Text = "Série:";
                lblParam2.Text = "Tipo de Retorno:";
                lblParam3.Text = "Retorno:";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = true;
                tbxParam2.Enabled = true;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 7)  //Download Varias NFCe
            {
                // All four boxes are inputs here, passed in slot order, and no slot is written
                // back. The only feedback is the message box built from the return code.
                lblParam0.Text = "Data Inicial:";
                lblParam1.Text = "Data Final:";
                lblParam2.Text = "Status das Notas:";
                lblParam3.Text = "Caminho para salvar os XMLs:";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = true;
                tbxParam2.Enabled = true;
                tbxParam3.Enabled = true;
            }
            else if (cbxMetodos.SelectedIndex == 8)  //Url
            {
                // Single output: the text from a 400-character buffer is written to tbxParam0.
                lblParam0.Text = "URL retornada:";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 9) //Emitidas
            {
                // The count is the call's integer return itself, so the same number appears in
                // tbxParam0 and feeds TrataRetorno_NFCe. Index 10 works the same way with a
                // different call.
                lblParam0.Text = "Número de arquivos CTG existentes:";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 10) //Canceladas
            {
                lblParam0.Text = "Número de arquivos CTG de Cancelamento existentes:";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 11) //Último Contingencia
            {
                // Two outputs: the file data goes to tbxParam0 and the document type text to
                // tbxParam1, from buffers of 100 and 10 characters.
                lblParam0.Text = "Dados do Último arquivo de Contingência:";
                lblParam1.Text = "Tipo de documento: C - Cancelamento, CI - Descarte ou NF:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 12) //Status Servidor
            {
                // tbxParam0 is the only input. The label lists 0 and 1, but its text is passed to
                // the call unchanged, with no check.
                lblParam0.Text = "Opção escolhida (0 - para Normal, 1 - força Offline): ";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 13) //Ultimo Chave
            {
                // Every slot is "-" and disabled because btnExecutar_Click passes no argument for
                // this index and writes no box back.
                lblParam0.Text = "-";
                lblParam1.Text = "-";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = false;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 14) //Alterar XML
            {
                // Three inputs: a file path, a parameter string and a 0/1 send flag, all passed as
                // raw text in slot order.
                lblParam0.Text = "Caminho completo do arquivo XML:";
                lblParam1.Text = "Parametros:";
                lblParam2.Text = "Envia após alterar? 0 - Não Envia, 1 - Envia";
                lblParam3.Text = "-";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = true;
                tbxParam2.Enabled = true;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 15) //Alterar Configurações
            {
                // Indexes 15 and 16 share the tag label in tbxParam0. Index 15 also takes the
                // value to set from tbxParam1. Index 16 instead writes the value read for that tag
                // into tbxParam1.
                lblParam0.Text = "Configuração (tag):";
                lblParam1.Text = "Valor para a tag:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = true;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            else if (cbxMetodos.SelectedIndex == 16) //Retornar Configurações
            {
                lblParam0.Text = "Configuração (tag):";
                lblParam1.Text = "Valor retornado da tag:";
                lblParam2.Text = "-";
                lblParam3.Text = "-";
                tbxParam0.Enabled = true;
                tbxParam1.Enabled = false;
                tbxParam2.Enabled = false;
                tbxParam3.Enabled = false;
            }
            
        }

        /// <summary>
        /// Runs the cbxMetodos entry with the boxes that cbxMetodos_SelectedIndexChanged enables,
        /// then writes each answer into the box whose label names it.
        /// </summary>
        private void btnExecutar_Click(object sender, EventArgs e)
        {
            // Each branch below follows the same order: read the inputs, call, translate iRet,
            // show the message box, then copy the buffers. The message box is modal, so the output
            // boxes change only after the user closes it.
            if (cbxMetodos.SelectedIndex == 0) //Retorno Código
            {
                // The capacities (20 for the code, 1000 for the message) are the buffer sizes
                // handed to the call that fills them.
                StringBuilder StrCodigo = new StringBuilder(20);
                StringBuilder StrMensagem = new StringBuilder(1000);
                iRet = Declaracoes.rAvisoErro_NFCe_Daruma(StrCodigo, StrMensagem);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = StrCodigo.ToString();
                tbxParam1.Text = StrMensagem.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 1) //Retorno ultimo status
            {
                // The return value is used twice: TrataRetorno_NFCe describes it, and its decimal
                // form goes to tbxParam0 as the status. Indexes 2 and 3 do the same.
                iRet = Declaracoes.rCFVerificarStatus_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = iRet.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 2) //Retorno ultimo status do WebService
            {
                iRet = Declaracoes.rStatusWS_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = iRet.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 3) //Retorno ultimo status da impressora
            {
                iRet = Declaracoes.rStatusImpressora_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = iRet.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 4) //Retorno Status do Certificado
            {
                // Buffers of 300 and 20 characters receive the expiry date and the remaining days,
                // then are copied to tbxParam0 and tbxParam1.
                StringBuilder StrDataVenc = new StringBuilder(300);
                StringBuilder StrDiasRestante = new StringBuilder(20);
                iRet = Declaracoes.rValidadeCertificado_NFCe_Daruma(StrDataVenc, StrDiasRestante);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = StrDataVenc.ToString();
                tbxParam1.Text = StrDiasRestante.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 5) //Retorno Ultimas Informações
            {
                // The index is taken as text straight from tbxParam0, so an empty box is passed as
                // an empty string, not rejected here.
                String strIndice = tbxParam0.Text;
                StringBuilder strRetorno = new StringBuilder(300);
                iRet = Declaracoes.rInfoEstendida_NFCe_Daruma(strIndice, strRetorno);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam1.Text = strRetorno.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 6)  //Download de Uma NFCe
            {
                // Date, series and return type are read from the three enabled slots, and the
                // filled buffer is written to tbxParam3 after the message box.
                String strData = tbxParam0.Text;
                String strSerie = tbxParam1.Text;
                String strTipoRetorno = tbxParam2.Text;
                StringBuilder strRetorno = new StringBuilder(300);
                iRet = Declaracoes.rLeituraX_NFCe_Daruma(strData, strSerie, strTipoRetorno, strRetorno);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam3.Text = strRetorno.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 7)  //Download Varias NFCe
            {
                String strDataInicial = tbxParam0.Text;
                String strDataFinal = tbxParam1.Text;
                String strStatusNF = tbxParam2.Text;
                String strPathXML = tbxParam3.Text;
                // Both dates, the status filter and the save path go to the call in slot order.
                // Nothing is written back, so success or failure is visible only in the message
                // box text.
                iRet = Declaracoes.rRecuperarXML_NFCe_Daruma(strDataInicial, strDataFinal, strStatusNF, strPathXML);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxMetodos.SelectedIndex == 8)  //Url
            {
                // The 400-character buffer is the largest output here apart from the
                // 1000-character message buffer of index 0.
                StringBuilder strRetornoUrl = new StringBuilder(400);
                iRet = Declaracoes.rURLQrcode_NFCe_Daruma(strRetornoUrl);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = strRetornoUrl.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 9) //Emitidas
            {
                // As with the status entries, the count comes back as the return value and is
                // shown both through TrataRetorno_NFCe and as a number in tbxParam0.
                iRet = Declaracoes.rNumDocsContingencia_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = iRet.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 10) //Canceladas
            {
                iRet = Declaracoes.rNumDocsContingenciaCanc_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = iRet.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 11) //Último Contingencia
            {
                // Two buffers (100 and 10 characters) are filled by one call and copied to
                // tbxParam0 and tbxParam1 in that order.
                StringBuilder strUltimaCtg = new StringBuilder(100);
                StringBuilder strTipoContingencia = new StringBuilder(10);
                iRet = Declaracoes.rUltimaCtg_NFCe_Daruma(strUltimaCtg, strTipoContingencia);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam0.Text = strUltimaCtg.ToString();
                tbxParam1.Text = strTipoContingencia.ToString();
            }
            else if (cbxMetodos.SelectedIndex == 12) //Status Servidor
            {
                // The option is passed as typed, so "0", "1" or any other text all reach the call,
                // and only its return code reports the outcome.
                String strOpcao = tbxParam0.Text;
                iRet = Declaracoes.eEmiteOffline_NFCe_Daruma(strOpcao);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxMetodos.SelectedIndex == 13) //Ultimo Chave
            {
                // This index takes no input and produces only a return code.
                iRet = Declaracoes.eAjustarDataHora_NFCe_Daruma();
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxMetodos.SelectedIndex == 14) //Alterar XML
            {
                String strPathXML = tbxParam0.Text;
                String strParametros = tbxParam1.Text;
                String strEnviaXML = tbxParam2.Text;
                // The send flag from tbxParam2 is passed as text, like the path and parameters
                // before it.
                iRet = Declaracoes.eAtualizarEnviarXML_NFCe_Daruma(strPathXML, strParametros, strEnviaXML);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxMetodos.SelectedIndex == 15) //Alterar Configurações
            {
                String StrTagNFCe = tbxParam0.Text;
                String StrValorTagNFCe = tbxParam1.Text;
                // Tag and value are both plain text from the first two slots. Running index 16
                // afterwards with the same tag reads through the paired call.
                iRet = Declaracoes.regAlterarValor_NFCe_Daruma(StrTagNFCe, StrValorTagNFCe);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxMetodos.SelectedIndex == 16) //Retornar Configurações
            {
                String StrTagNFCe = tbxParam0.Text;
                StringBuilder StrValorTagNFCe = new StringBuilder(300);
                // The tag goes in as text and the 300-character buffer receives the value, which
                // is copied to tbxParam1 after the message box closes.
                iRet = Declaracoes.regRetornarValor_NFCe_Daruma(StrTagNFCe, StrValorTagNFCe);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbxParam1.Text = StrValorTagNFCe.ToString();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties all four generic slots, including the disabled output boxes. The labels and
        /// enabled states set by cbxMetodos_SelectedIndexChanged stay as they were.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            tbxParam0.Text = "";
            tbxParam1.Text = "";
            tbxParam2.Text = "";
            tbxParam3.Text = "";
        }

        /// <summary>
        /// Opens a sale in one of two ways chosen by cbxAbrir. With no selection, neither branch
        /// runs and no call is made.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            //Abre NFCe
            if (cbxAbrir.SelectedIndex == 0)
            {
                String AbrCpf = tbxCpf.Text;
                String AbrNome = tbxNome.Text;
                String AbrLog = tbxLogradouro.Text;
                String AbrNum = tbxNum.Text;
                String AbrBairro = tbxBairro.Text;
                String AbrCMun = tbxCmun.Text;
                String AbrMun = tbxMunicipio.Text;
                String AbrUf = tbxUF.Text;
                String AbrCep = tbxCep.Text;
                
                // The nine customer fields go to the call in this fixed order. Any field left
                // empty is passed as an empty string.
                iRet = Declaracoes.aCFAbrir_NFCe_Daruma(AbrCpf, AbrNome, AbrLog, AbrNum, AbrBairro, AbrCMun, AbrMun, AbrUf, AbrCep);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Abre NFCe Número Série
            else if (cbxAbrir.SelectedIndex == 1)
            {
                // This variant puts the number from tbxNnf and the series from tbxSerie in front
                // of the same nine customer fields used by index 0.
                String AbrNnf = tbxNnf.Text;
                String AbrSerie = tbxSerie.Text;
                String AbrCpf = tbxCpf.Text;
                String AbrNome = tbxNome.Text;
                String AbrLog = tbxLogradouro.Text;
                String AbrNum = tbxNum.Text;
                String AbrBairro = tbxBairro.Text;
                String AbrCMun = tbxCmun.Text;
                String AbrMun = tbxMunicipio.Text;
                String AbrUf = tbxUF.Text;
                String AbrCep = tbxCep.Text;
                        
                iRet = Declaracoes.aCFAbrirNumSerie_NFCe_Daruma(AbrNnf, AbrSerie, AbrCpf, AbrNome, AbrLog, AbrNum, AbrBairro, AbrCMun, AbrMun, AbrUf, AbrCep);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only toggles which opening boxes are usable. Index 0 disables tbxNnf and tbxSerie
        /// because btnAbrir_Click does not read them for that variant; their text is left
        /// untouched.
        /// </summary>
        private void cbxAbrir_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Abre NFCe
            if (cbxAbrir.SelectedIndex == 0)
            {
                tbxNnf.Enabled = false;
                tbxSerie.Enabled = false;
                tbxCpf.Enabled = true;
                tbxNome.Enabled = true;
                tbxLogradouro.Enabled = true;
                tbxNum.Enabled = true;
                tbxBairro.Enabled = true;
                tbxCmun.Enabled = true;
                tbxMunicipio.Enabled = true;
                tbxUF.Enabled = true;
                tbxCep.Enabled = true;
            }
            //Abre NFCe Número Série
            else if (cbxAbrir.SelectedIndex == 1)
            {
                // Every opening box is enabled, matching the eleven values btnAbrir_Click reads
                // for index 1.
                tbxNnf.Enabled = true;
                tbxSerie.Enabled = true;
                tbxCpf.Enabled = true;
                tbxNome.Enabled = true;
                tbxLogradouro.Enabled = true;
                tbxNum.Enabled = true;
                tbxBairro.Enabled = true;
                tbxCmun.Enabled = true;
                tbxMunicipio.Enabled = true;
                tbxUF.Enabled = true;
                tbxCep.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the fourteen configuration slots for btnExecutarConfig_Click, which reads the
        /// same slots for each index. Unused slots are labelled "-" and disabled. With no
        /// selection, no branch runs.
        /// </summary>
        private void cbxConfigItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Configurando Impostos a Serem Utilizadas (a partir da versão 01.02.00)
            if (cbxConfigItens.SelectedIndex == 0)
            {
                lblParam00.Text = "-";
                lblParam01.Text = "-";
                lblParam02.Text = "-";
                lblParam03.Text = "-";
                lblParam04.Text = "-";
                lblParam05.Text = "-";
                lblParam06.Text = "-";
                lblParam07.Text = "-";
                lblParam08.Text = "-";
                lblParam09.Text = "-";
                lblParam10.Text = "-";
                lblParam11.Text = "-";
                lblParam12.Text = "Imposto que deseja configurar:";
                lblParam13.Text = "Parametros do Imposto:";
                tbxParametro00.Enabled = false;
                tbxParametro01.Enabled = false;
                tbxParametro02.Enabled = false;
                tbxParametro03.Enabled = false;
                tbxParametro04.Enabled = false;
                tbxParametro05.Enabled = false;
                tbxParametro06.Enabled = false;
                tbxParametro07.Enabled = false;
                tbxParametro08.Enabled = false;
                tbxParametro09.Enabled = false;
                tbxParametro10.Enabled = false;
                tbxParametro11.Enabled = false;
                tbxParametro12.Enabled = true;
                tbxParametro13.Enabled = true;
                // These preset texts overwrite whatever the two boxes held, every time index 0 is
                // selected.
                tbxParametro12.Text = "ICMS00";
                tbxParametro13.Text = "0;00;3;;07,00;;;;";
            }
            //Bucar Informações da Lei do Imposto
            else if (cbxConfigItens.SelectedIndex == 1)
            {
                // The seven enabled slots, tbxParametro00 to tbxParametro06, are exactly the ones
                // btnExecutarConfig_Click passes for index 1, in that order.
                lblParam00.Text = "NCM:";
                lblParam01.Text = "Ex:";
                lblParam02.Text = "Tipo:";
                lblParam03.Text = "Percentual Nacional Federal:";
                lblParam04.Text = "Percentual Importado Federal:";
                lblParam05.Text = "Percentual Estadual:";
                lblParam06.Text = "Percentual Municipal:";
                lblParam07.Text = "-";
                lblParam08.Text = "-";
                lblParam09.Text = "-";
                lblParam10.Text = "-";
                lblParam11.Text = "-";
                lblParam12.Text = "-";
                lblParam13.Text = "-";
                tbxParametro00.Enabled = true;
                tbxParametro01.Enabled = true;
                tbxParametro02.Enabled = true;
                tbxParametro03.Enabled = true;
                tbxParametro04.Enabled = true;
                tbxParametro05.Enabled = true;
                tbxParametro06.Enabled = true;
                tbxParametro07.Enabled = false;
                tbxParametro08.Enabled = false;
                tbxParametro09.Enabled = false;
                tbxParametro10.Enabled = false;
                tbxParametro11.Enabled = false;
                tbxParametro12.Enabled = false;
                tbxParametro13.Enabled = false;
            }
            // This is a separate if, not an else-if, but SelectedIndex holds a single value, so at
            // most one branch of the handler still runs per change.
            if (cbxConfigItens.SelectedIndex == 2)
            {
                  // All fourteen slots carry a label and are enabled, because index 2 of
                  // btnExecutarConfig_Click passes every one of them.
                  lblParam00.Text = "Codigo de Produto ANP:";
            lblParam01.Text = "Percentual de Gás Natural:";
            lblParam02.Text = "Código de Autorização CODIF:";
            lblParam03.Text = "Quantidade Comb. faturada:";
            lblParam04.Text = "UF de Consumo:";
            lblParam05.Text = "Base Calc. da CIDE:";
            lblParam06.Text = "Valor (R$) Aliq. da CIDE:";
            lblParam07.Text = "Valor da CIDE:";
            lblParam08.Text = "Bico:";
            lblParam09.Text = "Bomba:";
            lblParam10.Text = "Tanque:";
            lblParam11.Text = "Encerrante Inicial:";
            lblParam12.Text = "Encerrante Final:";
            lblParam13.Text = "MetaParametro:";
            tbxParametro00.Enabled = true;
            tbxParametro01.Enabled = true;
            tbxParametro02.Enabled = true;
            tbxParametro03.Enabled = true;
            tbxParametro04.Enabled = true;
            tbxParametro05.Enabled = true;
            tbxParametro06.Enabled = true;
            tbxParametro07.Enabled = true;
            tbxParametro08.Enabled = true;
            tbxParametro09.Enabled = true;
            tbxParametro10.Enabled = true;
            tbxParametro11.Enabled = true;
            tbxParametro12.Enabled = true;
            tbxParametro13.Enabled = true;
            }
            //Parametros do Grupo Rastro
            if (cbxConfigItens.SelectedIndex == 3)
            {
                // Only tbxParametro13 is enabled, since index 3 sends that single box as its whole
                // parameter string.
                lblParam00.Text = "-";
                lblParam01.Text = "-";
                lblParam02.Text = "-";
                lblParam03.Text = "-";
                lblParam04.Text = "-";
                lblParam05.Text = "-";
                lblParam06.Text = "-";
                lblParam07.Text = "-";
                lblParam08.Text = "-";
                lblParam09.Text = "-";
                lblParam10.Text = "-";
                lblParam11.Text = "-";
                lblParam12.Text = "-";
                lblParam13.Text = "Parametros do Grupo Rastro:";
                tbxParametro00.Enabled = false;
                tbxParametro01.Enabled = false;
                tbxParametro02.Enabled = false;
                tbxParametro03.Enabled = false;
                tbxParametro04.Enabled = false;
                tbxParametro05.Enabled = false;
                tbxParametro06.Enabled = false;
                tbxParametro07.Enabled = false;
                tbxParametro08.Enabled = false;
                tbxParametro09.Enabled = false;
                tbxParametro10.Enabled = false;
                tbxParametro11.Enabled = false;
                tbxParametro12.Enabled = false;
                tbxParametro13.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors cbxConfigItens_SelectedIndexChanged: each index reads just the slots that
        /// handler enabled, calls one Declaracoes method and shows its translated return. Nothing
        /// is written back to the form.
        /// </summary>
        private void btnExecutarConfig_Click(object sender, EventArgs e)
        {
            //Configurando Impostos a Serem Utilizadas (a partir da versão 01.02.00)
            if (cbxConfigItens.SelectedIndex == 0)
            {
                //Para Sa Sb Sc Sd SE se M (subistituição tributária)
                String CnfIm1 = tbxParametro12.Text;
                // The tax name and its parameter string come from the last two slots. If left
                // unchanged, they still hold the presets written when index 0 was chosen.
                String CnfIm2 = tbxParametro13.Text;
                iRet = Declaracoes.aCFConfImposto_NFCe_Daruma(CnfIm1, CnfIm2);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Bucar Informações da Lei do Imposto
            else if (cbxConfigItens.SelectedIndex == 1)
            {
                String ConfLei0 = tbxParametro00.Text;
                String ConfLei1 = tbxParametro01.Text;
                String ConfLei2 = tbxParametro02.Text;
                String ConfLei3 = tbxParametro03.Text;
                String ConfLei4 = tbxParametro04.Text;
                String ConfLei5 = tbxParametro05.Text;
                String ConfLei6 = tbxParametro06.Text;
                // The seven slots go to the call in order 00 to 06, the same order as the labels
                // set for index 1.
                iRet = Declaracoes.aCFConfLeiImposto_NFCe_Daruma(ConfLei0, ConfLei1, ConfLei2, ConfLei3, ConfLei4, ConfLei5, ConfLei6);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxConfigItens.SelectedIndex == 2)
            {
                String ConfCom0 = tbxParametro00.Text;
                String ConfCom1 = tbxParametro01.Text;
                String ConfCom2 = tbxParametro02.Text;
                String ConfCom3 = tbxParametro03.Text;
                String ConfCom4 = tbxParametro04.Text;
                String ConfCom5 = tbxParametro05.Text;
                String ConfCom6 = tbxParametro06.Text;
                String ConfCom7 = tbxParametro07.Text;
                String ConfCom8 = tbxParametro08.Text;
                String ConfCom9 = tbxParametro09.Text;
                String ConfCom10 = tbxParametro10.Text;
                String ConfCom11 = tbxParametro11.Text;
                String ConfCom12 = tbxParametro12.Text;
                String ConfCom13 = tbxParametro13.Text;
                // All fourteen slots are passed in order 00 to 13, which lines each value up with
                // the label set for index 2.
                iRet = Declaracoes.aCFConfCombustivel_NFCe_Daruma(ConfCom0, ConfCom1, ConfCom2, ConfCom3, ConfCom4, ConfCom5, ConfCom6, ConfCom7, ConfCom8, ConfCom9, ConfCom10, ConfCom11, ConfCom12, ConfCom13);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Parametros do Grupo Rastro
            if (cbxConfigItens.SelectedIndex == 3)
            {
                // The one parameter string in tbxParametro13 is the call's only argument.
                String ConfRast = tbxParametro13.Text;
                iRet = Declaracoes.aCFConfRastro_NFCe_Daruma(ConfRast);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears every opening box, including tbxNnf and tbxSerie even when they are disabled. The
        /// choice in cbxAbrir stays as it is.
        /// </summary>
        private void btnLimpaAbrir_Click(object sender, EventArgs e)
        {
            tbxNnf.Text = "";
            tbxSerie.Text = "";
            tbxCpf.Text = "";
            tbxNome.Text = "";
            tbxLogradouro.Text = "";
            tbxNum.Text = "";
            tbxBairro.Text = "";
            tbxCmun.Text = "";
            tbxMunicipio.Text = "";
            tbxUF.Text = "";
            tbxCep.Text = "";
        }

        /// <summary>
        /// Also empties the text of the cbxVTpDA combo box, which btnVender_Click reads as text.
        /// The cbxVender selection and the enabled states are not reset.
        /// </summary>
        private void btnLimpaItem_Click(object sender, EventArgs e)
        {
            tbxVAliq.Text = "";
            tbxVQtde.Text = "";
            tbxVVlrUnit.Text = "";
            cbxVTpDA.Text = "";
            tbxVVlrDA.Text = "";
            tbxVCodigo.Text = "";
            tbxVNCM.Text = "";
            tbxVCfop.Text = "";
            tbxVunMed.Text = "";
            tbxVDescricao.Text = "";
            tbxVMParam.Text = "";
        }

        /// <summary>
        /// Empties all fourteen configuration slots. The labels and enabled states from
        /// cbxConfigItens_SelectedIndexChanged remain.
        /// </summary>
        private void btnLimpaCfg_Click(object sender, EventArgs e)
        {
            tbxParametro00.Text = "";
            tbxParametro01.Text = "";
            tbxParametro02.Text = "";
            tbxParametro03.Text = "";
            tbxParametro04.Text = "";
            tbxParametro05.Text = "";
            tbxParametro06.Text = "";
            tbxParametro07.Text = "";
            tbxParametro08.Text = "";
            tbxParametro09.Text = "";
            tbxParametro10.Text = "";
            tbxParametro11.Text = "";
            tbxParametro12.Text = "";
            tbxParametro13.Text = "";
        }

        /// <summary>
        /// Switches the item-sale boxes between the full variant, with defaults filled in, and the
        /// variant that uses only tbxVMParam.
        /// </summary>
        private void cbxVender_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Vender Item Completo
            if (cbxVender.SelectedIndex == 0)
            {
                tbxVAliq.Enabled = true;
                tbxVQtde.Enabled = true;
                tbxVVlrUnit.Enabled = true;
                cbxVTpDA.Enabled = true;
                tbxVVlrDA.Enabled = true;
                tbxVCodigo.Enabled = true;
                tbxVNCM.Enabled = true;
                tbxVCfop.Enabled = true;
                tbxVunMed.Enabled = true;
                tbxVDescricao.Enabled = true;
                tbxVMParam.Enabled = true;

                // These defaults overwrite any edits each time index 0 is chosen. The numbers use
                // a comma as the decimal mark and are passed later as text, unparsed.
                tbxVAliq.Text = "07,00";                
                tbxVQtde.Text = "1,00"; 
                tbxVVlrUnit.Text = "0,10";
                cbxVTpDA.Text = "D$"; 
                tbxVVlrDA.Text = "0,00";
                tbxVCodigo.Text = "1234"; 
                tbxVNCM.Text = "18063210"; 
                tbxVCfop.Text = "5102"; 
                tbxVunMed.Text = "UND"; 
                tbxVDescricao.Text = "Item teste";
                tbxVMParam.Text = "CEST=1705700;cEAN=7896022204969;cEANTrib=7896022204969;";
            }
            //Vender Item via Código XML
            else if (cbxVender.SelectedIndex == 1)
            {
                // The other boxes are disabled but keep their text. tbxVMParam stays enabled and
                // is the only box btnVender_Click reads for index 1. After index 0 was chosen, it
                // still holds the default meta-parameter text until replaced.
                tbxVAliq.Enabled = false;
                tbxVQtde.Enabled = false;
                tbxVVlrUnit.Enabled = false;
                cbxVTpDA.Enabled = false;
                tbxVVlrDA.Enabled = false;
                tbxVCodigo.Enabled = false;
                tbxVNCM.Enabled = false;
                tbxVCfop.Enabled = false;
                tbxVunMed.Enabled = false;
                tbxVDescricao.Enabled = false;
                tbxVMParam.Enabled = true;
            }
        }

        /// <summary>
        /// Sends one item to the open sale. The variant is chosen by cbxVender, and with no
        /// selection nothing is sent.
        /// </summary>
        private void btnVender_Click(object sender, EventArgs e)
        {
            //Vender Item Completo
            if (cbxVender.SelectedIndex == 0)
            {
                String VCompAliq = tbxVAliq.Text;
                String VCompQtde = tbxVQtde.Text;
                String VCompVlrUnit = tbxVVlrUnit.Text;
                // Unlike btnExecutarDACItem_Click and btnTotaliza_Click, this reads the combo's
                // text directly rather than mapping its index. Whatever the user types there, such
                // as the default "D$", is passed as is.
                String VCompTpDa = cbxVTpDA.Text;
                String VCompVlrDa = tbxVVlrDA.Text;
                String VCompcodigo = tbxVCodigo.Text;
                String VCompNcm = tbxVNCM.Text;
                String VCompCfop = tbxVCfop.Text;
                String VCompunMed = tbxVunMed.Text;
                String VCompDescricao = tbxVDescricao.Text;
                String VCompEx = tbxVMParam.Text;

                // Eleven values go to the call in the order they are read above, the last being
                // the meta-parameter string from tbxVMParam.
                iRet = Declaracoes.aCFVenderCompleto_NFCe_Daruma(VCompAliq, VCompQtde, VCompVlrUnit, VCompTpDa, VCompVlrDa, VCompcodigo, VCompNcm, VCompCfop, VCompunMed, VCompDescricao, VCompEx);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            //Vender Item via Código XML
            else if (cbxVender.SelectedIndex == 1)
            {
                // The whole text of tbxVMParam is the single argument for the XML-code variant.
                String VXmlCodigo = tbxVMParam.Text;

                iRet = Declaracoes.aCFVenderXml_NFCe_Daruma(VXmlCodigo);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
        }

        /// <summary>
        /// Adjusts the item-adjustment controls for btnExecutarDACItem_Click. The item number box
        /// is enabled in every case; the type combo and the value box are enabled only where that
        /// index reads them.
        /// </summary>
        private void cbxADCItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acrescentar Desconto/ Acrescimo ao Item
            if (cbxADCItens.SelectedIndex == 0)
            {
                // Indexes 0 and 1 differ only in the type label. Both enable the $/% combo and the
                // value box that btnExecutarDACItem_Click maps to an A- or D-prefixed type.
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "Tipo do Acrescimo:";
                cbxITpDA.Enabled = true;
                lblValorQtd.Text = "Valor do Desconto/ Acrescimo:";
                tbxVlrDescAcre.Enabled = true;
            }
            //Lançar Desconto de Item
            else if (cbxADCItens.SelectedIndex == 1)
            {
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "Tipo do Desconto:";
                cbxITpDA.Enabled = true;
                lblValorQtd.Text = "Valor do Desconto/ Acrescimo:";
                tbxVlrDescAcre.Enabled = true;
            }
            //Cancelar Acrescimo do Item
            else if (cbxADCItens.SelectedIndex == 2)
            {
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "-";
                cbxITpDA.Enabled = false;
                lblValorQtd.Text = "-";
                tbxVlrDescAcre.Enabled = false;
            }
            //Cancelar Desconto do Item
            else if (cbxADCItens.SelectedIndex == 3)
            {
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "-";
                cbxITpDA.Enabled = false;
                lblValorQtd.Text = "-";
                tbxVlrDescAcre.Enabled = false;
            }
            //Cancelar Quantidade de Item
            else if (cbxADCItens.SelectedIndex == 4)
            {
                // The value box is reused here for the quantity to cancel, which is why its label
                // changes while the type combo stays disabled.
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "-";
                cbxITpDA.Enabled = false;
                lblValorQtd.Text = "Quantidade a cancelar:";
                tbxVlrDescAcre.Enabled = true;
            }
            //Cancelar Item
            else if (cbxADCItens.SelectedIndex == 5)
            {
                tbxNumItem.Enabled = true;
                lblTipoDA.Text = "-";
                cbxITpDA.Enabled = false;
                lblValorQtd.Text = "-";
                tbxVlrDescAcre.Enabled = false;
            }
        }

        /// <summary>
        /// Applies one adjustment to the item numbered in tbxNumItem. For indexes 0 and 1, the
        /// cbxITpDA position is mapped to a two-character type code. The other indexes send only
        /// the item number, plus a quantity for index 4.
        /// </summary>
        private void btnExecutarDACItem_Click(object sender, EventArgs e)
        {
            // Acrescentar Desconto/ Acrescimo ao Item
            if (cbxADCItens.SelectedIndex == 0)
            {
                String IAcreNum = tbxNumItem.Text;
                // The type starts empty and stays empty if cbxITpDA has no selection or an index
                // above 1. The call still runs in that case and receives an empty type string.
                String IAcreTp = "";
                String IAcreVlr = tbxVlrDescAcre.Text;
                if (cbxITpDA.SelectedIndex == 0) //se for em $
                {
                    IAcreTp = "A$";
                }
                else if (cbxITpDA.SelectedIndex == 1) //se for em %
                {
                    IAcreTp = "A%";
                }
                // For example, item "2", cbxITpDA index 1 and value "5,00" produce the arguments
                // ("2", "A%", "5,00").
                iRet = Declaracoes.aCFLancarAcrescimoItem_NFCe_Daruma(IAcreNum, IAcreTp, IAcreVlr);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Lançar Desconto de Item
            else if (cbxADCItens.SelectedIndex == 1)
            {
                String IDescNum = tbxNumItem.Text;
                // Same mapping as the surcharge branch, but with a D prefix: index 0 gives "D$"
                // and index 1 gives "D%". Anything else leaves the type empty.
                String IDescTp = "";
                String IDescVlr = tbxVlrDescAcre.Text;
                if (cbxITpDA.SelectedIndex == 0) //se for em $
                {
                    IDescTp = "D$";
                }
                else if (cbxITpDA.SelectedIndex == 1) //se for em %
                {
                    IDescTp = "D%";
                }
                iRet = Declaracoes.aCFLancarDescontoItem_NFCe_Daruma(IDescNum, IDescTp, IDescVlr);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Cancelar Acrescimo do Item
            else if (cbxADCItens.SelectedIndex == 2)
            {
                // Only the item number is read. The type combo and the value box are ignored for
                // this index.
                String ICACreNum = tbxNumItem.Text;
                iRet = Declaracoes.aCFCancelarAcrescimoItem_NFCe_Daruma(ICACreNum);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Cancelar Desconto do Item
            else if (cbxADCItens.SelectedIndex == 3)
            {
                String ICDescNum = tbxNumItem.Text;
                iRet = Declaracoes.aCFCancelarDescontoItem_NFCe_Daruma(ICDescNum);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Cancelar Quantidade de Item
            else if (cbxADCItens.SelectedIndex == 4)
            {
                String ICQtdeNum = tbxNumItem.Text;
                // The quantity comes from tbxVlrDescAcre, the same box that carries the discount
                // or surcharge value for indexes 0 and 1.
                String ICQtdeQt = tbxVlrDescAcre.Text;
                iRet = Declaracoes.aCFCancelarItemParcial_NFCe_Daruma(ICQtdeNum, ICQtdeQt);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //Cancelar o Item Inteiro
            else if (cbxADCItens.SelectedIndex == 5)
            {
                // The item number alone identifies what to cancel. The text is passed unchecked,
                // so an empty box sends an empty string.
                String ICItNum = tbxNumItem.Text;
                iRet = Declaracoes.aCFCancelarItem_NFCe_Daruma(ICItNum);
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Totals the sale with an optional discount or surcharge. cbxTotTpDA positions 0 to 3 map
        /// to "D$", "D%", "A$" and "A%"; any other position leaves the type empty.
        /// </summary>
        private void btnTotaliza_Click(object sender, EventArgs e)
        {
            String TAcreTp = "";
            if (cbxTotTpDA.SelectedIndex == 0) //se for em D$
            {
                TAcreTp = "D$";
            }
            else if (cbxTotTpDA.SelectedIndex == 1) //se for em D%
            {
                TAcreTp = "D%";
            }
            else if (cbxTotTpDA.SelectedIndex == 2) //se for em A$
            {
                TAcreTp = "A$";
            }
            else if (cbxTotTpDA.SelectedIndex == 3) //se for em A%
            {
                TAcreTp = "A%";
            }
            // The value is read as typed, so with position 1 and "10,00" the call receives ("D%",
            // "10,00").
            String TAcreVlr = tbxTotVlrDA.Text;

            // The call is made even when the type is empty, because no branch above returns early.
            iRet = Declaracoes.aCFTotalizar_NFCe_Daruma(TAcreTp, TAcreVlr);
            strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
            MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only changes which recipient boxes are usable and relabels the address field. No call is
        /// made here, and with no selection nothing changes.
        /// </summary>
        private void cbxIdentificar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxIdentificar.SelectedIndex == 0) //Identificar Destinatário (pessoa física ou jurídica)
            {
                // For index 0, every box except tbxIdIE is enabled, and the address label reads
                // "Logradouro:".
                lblLogEnd.Text = "Logradouro:";
                tbxIdCpfCnpj.Enabled = true;
                tbxIdNome.Enabled = true;
                tbxIdLogEnd.Enabled = true;
                tbxIdNum.Enabled = true;
                tbxIdBairro.Enabled = true;
                tbxIdCodMun.Enabled = true;
                tbxIdMunicipio.Enabled = true;
                tbxIdUF.Enabled = true;
                tbxIdCEP.Enabled = true;
                tbxIdEmail.Enabled = true;
                tbxIdIE.Enabled = false;
            }
            else if (cbxIdentificar.SelectedIndex == 1) //Identificar Destinatário Estrangeiro
            {
                // For index 1, tbxIdIE is enabled, while the number, district, municipality code,
                // postal code and e-mail boxes are disabled. Their text is kept, only their use is
                // blocked.
                lblLogEnd.Text = "Endereço:";
                tbxIdIE.Enabled = true;
                tbxIdNum.Enabled = false;
                tbxIdBairro.Enabled = false;
                tbxIdCodMun.Enabled = false;
                tbxIdCEP.Enabled = false;
                tbxIdEmail.Enabled = false;
                tbxIdCpfCnpj.Enabled = true;
                tbxIdNome.Enabled = true;
                tbxIdLogEnd.Enabled = true;
                tbxIdMunicipio.Enabled = true;
                tbxIdUF.Enabled = true;
            }
        }

    }
}
