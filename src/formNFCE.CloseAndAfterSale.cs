/*
 * Drives the closing stages of an NFC-e sale from the form: identifying the consumer or carrier,
 * card and payment entries, the promotional message and closing, cancellation, voiding of number
 * ranges, discarding, reprinting, printing, contingency sending and return queries. Most areas
 * pair two handlers. A combo box's SelectedIndexChanged handler relabels a fixed row of labels and
 * enables only the text boxes the chosen call reads. A button handler then switches on the same
 * index, reads those boxes as strings or integers, calls the matching Declaracoes function and
 * stores its code in the shared iRet field. Every call is followed by
 * Declaracoes.TrataRetorno_NFCe, whose text goes into the shared strMsg field and is shown in a
 * modal message box. The index tests in each pair must stay aligned with each other and with the
 * item order of the combo box, because an index with no branch does nothing.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Exemplo_DORLEVIA
{
    public partial class formNFCE : Form
    {

        #region Métodos Básicos
        /// <summary>
        /// Sends the identification chosen in cbxIdentificar, reading the identification text boxes
        /// exactly as typed. No field is checked or trimmed before the call. With no item selected
        /// (index -1) neither branch runs and nothing is shown.
        /// </summary>
        void btnIdentificar_Click(object sender, EventArgs e)
        {
            // Consumer identification passes ten strings in a fixed positional order. Because
            // every argument is a string, reordering these locals or arguments would swap fields
            // without any compiler error.
            if (cbxIdentificar.SelectedIndex == 0) //aCFIdentificarConsumidor
            {
                String pszConsumidor = tbxIdCpfCnpj.Text;
                String pszNomeConsu = tbxIdNome.Text;
                String pszLograConsu = tbxIdLogEnd.Text;
                String pszNumConsu = tbxIdNum.Text;
                String pszBairroConsu = tbxIdBairro.Text;
                String pszCodMunConsu = tbxIdCodMun.Text;
                String pszMunConsu = tbxIdMunicipio.Text;
                String pszUfConsu = tbxIdUF.Text;
                String pszCepConsu = tbxIdCEP.Text;
                String pszEmailConsu = tbxIdEmail.Text;

                iRet = Declaracoes.aCFIdentificarConsumidor_NFCe_Daruma(
                    pszConsumidor,
                    pszNomeConsu,
                    pszLograConsu,
                    pszNumConsu,
                    pszBairroConsu,
                    pszCodMunConsu,
                    pszMunConsu,
                    pszUfConsu,
                    pszCepConsu,
                    pszEmailConsu);

                // The raw code in iRet is turned into readable text. Both values are kept in form
                // fields, so they hold the result of the last call made from any handler of the
                // form.
                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                // MessageBox.Show is modal, so the handler waits here until the user closes the
                // box. The same pair of lines ends every branch that makes a library call in this
                // file.
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            else if (cbxIdentificar.SelectedIndex == 1) //aCFIdentificarTransportadora
            {
                // Carrier identification reuses the consumer's boxes for document, name, street,
                // municipality and state, and adds the IE box. The number, neighbourhood,
                // municipality-code, postal-code and e-mail boxes are ignored in this branch.
                String pszTransportador = tbxIdCpfCnpj.Text;
                String pszNomeTrans = tbxIdNome.Text;
                String pszIeTrans = tbxIdIE.Text;
                String pszLograTrans = tbxIdLogEnd.Text;
                String pszMunTrans = tbxIdMunicipio.Text;
                String pszUfTrans = tbxIdUF.Text;

                iRet = Declaracoes.aCFIdentificarTransportadora_NFCe_Daruma(
                            pszTransportador,
                            pszNomeTrans,
                            pszIeTrans,
                            pszLograTrans,
                            pszMunTrans,
                            pszUfTrans);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }

        }

        /// <summary>
        /// Relabels the seven payment rows for the call chosen in cbxPagamento and enables only the
        /// boxes that btnPagar_Click reads for it; unused rows get a dash label. The row meanings
        /// here must match the order in which btnPagar_Click maps tbxPgParam0 to tbxPgParam6 onto
        /// arguments.
        /// </summary>
        void cbxPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxPagamento.SelectedIndex == 0) //aCFIdentificarCartao
            {
                lblPgParam0.Text = "CNPJ:";
                lblPgParam1.Text = "Nome Bandeira:";
                lblPgParam2.Text = "Núm. Autorização:";
                lblPgParam3.Text = "-";
                lblPgParam4.Text = "-";
                lblPgParam5.Text = "-";
                lblPgParam6.Text = "-";
                tbxPgParam0.Enabled = true;
                tbxPgParam1.Enabled = true;
                tbxPgParam2.Enabled = true;
                tbxPgParam3.Enabled = false;
                tbxPgParam4.Enabled = false;
                tbxPgParam5.Enabled = false;
                tbxPgParam6.Enabled = false;
            }
            else if (cbxPagamento.SelectedIndex == 1) //aCFEfetuarPagamento
            {
                // Plain payment needs only the method and the amount. Unlike the other choices, it
                // also writes defaults into the first two boxes, replacing anything typed there
                // whenever this item is selected.
                lblPgParam0.Text = "Forma de Pagamento:";
                lblPgParam1.Text = "Valor do Pagamento:";
                lblPgParam2.Text = "-";
                lblPgParam3.Text = "-";
                lblPgParam4.Text = "-";
                lblPgParam5.Text = "-";
                lblPgParam6.Text = "-";
                tbxPgParam0.Enabled = true;
                tbxPgParam1.Enabled = true;
                tbxPgParam2.Enabled = false;
                tbxPgParam3.Enabled = false;
                tbxPgParam4.Enabled = false;
                tbxPgParam5.Enabled = false;
                tbxPgParam6.Enabled = false;
                tbxPgParam0.Text = "Dinheiro";
                // The default amount uses a comma as decimal separator. It is passed on as a
                // string, never parsed, so its format is whatever the library accepts.
                tbxPgParam1.Text = "0,00";
            }
            else if (cbxPagamento.SelectedIndex == 2) //aCFEfetuarPagamentoCartao
            {
                // Card payment is the only choice that enables all seven rows, matching the seven
                // string arguments used in btnPagar_Click.
                lblPgParam0.Text = "Tipo do Cartão:";
                lblPgParam1.Text = "Valor do Pagamento:";
                lblPgParam2.Text = "Tipo de Integração:";
                lblPgParam3.Text = "CNPJ Credenciadora:";
                lblPgParam4.Text = "Código da Bandeira do Cartão:";
                lblPgParam5.Text = "Número da Autorização:";
                lblPgParam6.Text = "Uso Futuro:";
                tbxPgParam0.Enabled = true;
                tbxPgParam1.Enabled = true;
                tbxPgParam2.Enabled = true;
                tbxPgParam3.Enabled = true;
                tbxPgParam4.Enabled = true;
                tbxPgParam5.Enabled = true;
                tbxPgParam6.Enabled = true;
            }
            else if (cbxPagamento.SelectedIndex == 3) //aCFEstornarPagamento
            {
                // Reversal uses three rows: the method being reversed, the new method and the
                // amount, in the same order as the call's arguments.
                lblPgParam0.Text = "Forma de Pagamento Estornar:";
                lblPgParam1.Text = "Nova forma de Pagamento:";          
                lblPgParam2.Text = "Valor do Pagamento:";

                lblPgParam3.Text = "-";
                lblPgParam4.Text = "-";
                lblPgParam5.Text = "-";
                lblPgParam6.Text = "-";
                tbxPgParam0.Enabled = true;
                tbxPgParam1.Enabled = true;
                tbxPgParam2.Enabled = true;
                tbxPgParam3.Enabled = false;
                tbxPgParam4.Enabled = false;
                tbxPgParam5.Enabled = false;
                tbxPgParam6.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the payment call chosen in cbxPagamento with the text of the tbxPgParam boxes in
        /// row order. Each branch reads only the rows its call needs, so stale text in other rows
        /// is ignored.
        /// </summary>
        void btnPagar_Click(object sender, EventArgs e)
        {
            if (cbxPagamento.SelectedIndex == 0) //aCFIdentificarCartao
            {
                String pszCnpjcredeciadora = tbxPgParam0.Text;
                String pszNomeBandeira = tbxPgParam1.Text;
                String pszNumeroAutorizacao = tbxPgParam2.Text;

                // Card identification passes the credentialer CNPJ, brand name and authorization
                // number from rows 0 to 2.
                iRet = Declaracoes.aCFIdentificarCartao_NFCe_Daruma(
                            pszCnpjcredeciadora,
                            pszNomeBandeira,
                            pszNumeroAutorizacao);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            else if (cbxPagamento.SelectedIndex == 1) //aCFEfetuarPagamento
            {
                String pszFormaPgto = tbxPgParam0.Text;
                String pszValorFormaPgto = tbxPgParam1.Text;


                // The amount stays a string, so a value such as "10,50" reaches the library
                // unchanged.
                iRet = Declaracoes.aCFEfetuarPagamento_NFCe_Daruma(
                            pszFormaPgto,
                            pszValorFormaPgto);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);



            }
            else if (cbxPagamento.SelectedIndex == 2) //aCFEfetuarPagamentoCartao
            {
                // Card payment reads all seven rows in order: card type, amount, integration type,
                // credentialer CNPJ, brand code, authorization number and reserved field. The
                // integration type is passed as text, not converted.
                String pszFormaPgto = tbxPgParam0.Text;
                String pszValorPgt = tbxPgParam1.Text;
                String pszCartaoIntegrado = tbxPgParam2.Text;
                String pszCnpjCredenciadora = tbxPgParam3.Text;
                String pszCodBandeira = tbxPgParam4.Text;
                String pszNumeroAutorizacao = tbxPgParam5.Text;
                String pszUsoFuturo = tbxPgParam6.Text;

                iRet = Declaracoes.aCFEfetuarPagamentoCartao_NFCe_Daruma(
                            pszFormaPgto,
                            pszValorPgt,
                            pszCartaoIntegrado,
                            pszCnpjCredenciadora,
                            pszCodBandeira,
                            pszNumeroAutorizacao,
                            pszUsoFuturo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);



            }
            else if (cbxPagamento.SelectedIndex == 3) //aCFEstornarPagamento
            {
                String pszNomeFormaPgtoEstornar = tbxPgParam0.Text;
                String pszNomeFormaPgtoNova = tbxPgParam1.Text;
                String pszValorTotalPgtoEstornar = tbxPgParam2.Text;
                
                // The method being reversed comes first and the replacement method second.
                // Swapping the first two boxes would reverse the wrong payment without any error
                // here.
                iRet = Declaracoes.aCFEstornarPagamento_NFCe_Daruma(
                            pszNomeFormaPgtoEstornar,
                            pszNomeFormaPgtoNova,
                            pszValorTotalPgtoEstornar);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);




            }

        }

        /// <summary>
        /// Empties all seven payment boxes, including disabled ones. It leaves labels, enabled
        /// states and the cbxPagamento choice unchanged, so the next payment click still runs the
        /// same call.
        /// </summary>
        void btnLimparPg_Click(object sender, EventArgs e)
        {

            tbxPgParam0.Text = "";
            tbxPgParam1.Text = "";
            tbxPgParam2.Text = "";
            tbxPgParam3.Text = "";
            tbxPgParam4.Text = "";
            tbxPgParam5.Text = "";
            tbxPgParam6.Text = "";

        }

        /// <summary>
        /// Sets up the closing rows for cbxEncerrar. Row 0 is the promotional message in every
        /// choice, and only tCFEncerrar prefills it.
        /// </summary>
        void cbxEncerrar_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cbxEncerrar.SelectedIndex == 0) //aCFMsgPromocional
            {
                lblEncParam0.Text = "Mensagem Promocional:";
                lblEncParam1.Text = "Texto Livre:";
                lblEncParam2.Text = "-";
                tbxEncParam0.Enabled = true;
                tbxEncParam1.Enabled = true;
                tbxEncParam2.Enabled = false;
            }
            else if (cbxEncerrar.SelectedIndex == 1) //tCFEncerrar
            {
                lblEncParam0.Text = "Mensagem Promocional:";
                lblEncParam1.Text = "-";
                lblEncParam2.Text = "-";
                tbxEncParam0.Enabled = true;
                tbxEncParam1.Enabled = false;
                tbxEncParam2.Enabled = false;
                // Prefills the promotional message each time this choice is selected, overwriting
                // any text already typed.
                tbxEncParam0.Text = "Obrigada e volte sempre.";
            }
            else if (cbxEncerrar.SelectedIndex == 2) //tCFEncerrarConfigMsg
            {
                // The configurable close is the only choice that enables all three rows:
                // promotional message, tax-authority message and a reserved field.
                lblEncParam0.Text = "Mensagem Promocional:";
                lblEncParam1.Text = "Mensagem Fisco:";
                lblEncParam2.Text = "Uso Futuro:";
                tbxEncParam0.Enabled = true;
                tbxEncParam1.Enabled = true;
                tbxEncParam2.Enabled = true;
            }

        }

        /// <summary>
        /// Sends the closing step chosen in cbxEncerrar. Unlike the promotional-message call, the
        /// two closing calls then chain into another action on the form.
        /// </summary>
        void btnEncerrar_Click(object sender, EventArgs e)
        {
            if (cbxEncerrar.SelectedIndex == 0) //aCFMsgPromocional
            {
                String pszMsgPromo = tbxEncParam0.Text;
                String pszTextoLivre = tbxEncParam1.Text;

                // Sets only the promotional message and free text. The sale is not closed here, so
                // no follow-up action runs.
                iRet = Declaracoes.aCFMsgPromocional_NFCe_Daruma(
                        pszMsgPromo,
                        pszTextoLivre);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (cbxEncerrar.SelectedIndex == 1) //tCFEncerrar
            {
                String pszMsgPromo = tbxEncParam0.Text;
                iRet = Declaracoes.tCFEncerrar_NFCe_Daruma(pszMsgPromo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Index 0 of cbxMetodos is selected first and then btnExecutar.PerformClick raises
                // that button's Click as a press would. The selection must come first so it is in
                // place when the click is raised. This happens after the message box closes,
                // whatever code the closing call returned, including a failure.
                cbxMetodos.SelectedIndex = 0;
                this.btnExecutar.PerformClick();
            }
            else if (cbxEncerrar.SelectedIndex == 2) //tCFEncerrarConfigMsg
            {
                // Reads the three closing texts in row order, then follows the same chained
                // selection and click as the plain close.
                String pszMsgPromo = tbxEncParam0.Text;
                String pszMsgFiscoContrib = tbxEncParam1.Text;
                String pszUsoFuturo = tbxEncParam2.Text;

                iRet = Declaracoes.tCFEncerrarConfigMsg_NFCe_Daruma(
                    pszMsgPromo,
                    pszMsgFiscoContrib,
                    pszUsoFuturo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                cbxMetodos.SelectedIndex = 0;
                this.btnExecutar.PerformClick();
            }
        }

        /// <summary>
        /// Relabels and enables the cancellation boxes for cbxCancelar. Rows 0 and 1 mean note
        /// number and series in every choice except voiding. The protocol box is enabled only for
        /// the two online cancels, and the metaparameter box only for the parametrized one.
        /// </summary>
        void cbxCancelar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxCancelar.SelectedIndex == 0) //tCFCancelar
            {
                lblCancParam0.Text = "Número da Nota:";
                lblCancParam1.Text = "Série da Nota:";                
                lblCancParam2.Text = "Chave de acesso:";
                tbxCancParam0.Enabled = true;
                tbxCancParam1.Enabled = true;
                tbxCancParam2.Enabled = true;
                tbxCancProtAut.Enabled = true;
                tbxCancJustifica.Enabled = true;
                tbxCancMetaparam.Enabled = false;
            }
            else if (cbxCancelar.SelectedIndex == 1) //tCFCancelarParametrizado
            {
                // Same layout as the plain cancel, with the metaparameter box added for the extra
                // final argument.
                lblCancParam0.Text = "Número da Nota:";
                lblCancParam1.Text = "Série da Nota:";
                lblCancParam2.Text = "Chave de acesso:";
                tbxCancParam0.Enabled = true;
                tbxCancParam1.Enabled = true;
                tbxCancParam2.Enabled = true;
                tbxCancProtAut.Enabled = true;
                tbxCancJustifica.Enabled = true;
                tbxCancMetaparam.Enabled = true;
            }
            else if (cbxCancelar.SelectedIndex == 2) //tCFCancelarOffline
            {
                // Offline cancel disables the authorization-protocol box because its call takes no
                // protocol.
                lblCancParam0.Text = "Número da Nota:";
                lblCancParam1.Text = "Série da Nota:";
                lblCancParam2.Text = "Chave de acesso:";
                tbxCancParam0.Enabled = true;
                tbxCancParam1.Enabled = true;
                tbxCancParam2.Enabled = true;
                tbxCancProtAut.Enabled = false;
                tbxCancJustifica.Enabled = true;
                tbxCancMetaparam.Enabled = false;
            }
            else if (cbxCancelar.SelectedIndex == 3) //tCFInutilizar
            {
                // Voiding gives the three rows new meanings: first note, last note and series.
                // btnExecutaCancelar_Click reads them in that order.
                lblCancParam0.Text = "Número da Nota Inicial:";
                lblCancParam1.Text = "Número da Nota Final:";
                lblCancParam2.Text = "Série:";
                tbxCancParam0.Enabled = true;
                tbxCancParam1.Enabled = true;
                tbxCancParam2.Enabled = true;
                tbxCancProtAut.Enabled = false;
                tbxCancJustifica.Enabled = true;
                tbxCancMetaparam.Enabled = false;
            }
            else if (cbxCancelar.SelectedIndex == 4) //tDescartarNota
            {
                // Discarding reuses the third row for an option text and takes no justification,
                // so that box is disabled.
                lblCancParam0.Text = "Número da Nota:";
                lblCancParam1.Text = "Série da Nota:";
                lblCancParam2.Text = "Opção:";
                tbxCancParam0.Enabled = true;
                tbxCancParam1.Enabled = true;
                tbxCancParam2.Enabled = true;
                tbxCancProtAut.Enabled = false;
                tbxCancJustifica.Enabled = false;
                tbxCancMetaparam.Enabled = false;
            }
            

        }
          
        /// <summary>
        /// Runs the chosen cancellation with every box passed as text. Nothing here checks that the
        /// number, series or key are filled, so empty strings are sent as they are.
        /// </summary>
        void btnExecutaCancelar_Click(object sender, EventArgs e)
        {

            if (cbxCancelar.SelectedIndex == 0) //tCFCancelar
            {
                String pszNumeroNota = tbxCancParam0.Text;
                String pszSerie = tbxCancParam1.Text;                
                String pszChaveAcesso = tbxCancParam2.Text;
                String pszProtAut = tbxCancProtAut.Text;
                String pszJustificativa = tbxCancJustifica.Text;

                // The argument order is number, series, access key, protocol, justification. All
                // are strings, so a swap would not be caught at compile time.
                iRet = Declaracoes.tCFCancelar_NFCe_Daruma(
                        pszNumeroNota,
                        pszSerie,                        
                        pszChaveAcesso,
                        pszProtAut,
                        pszJustificativa);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            else if (cbxCancelar.SelectedIndex == 1) //tCFCancelarParametrizado
            {
                String pszNumeroNota = tbxCancParam0.Text;
                String pszSerie = tbxCancParam1.Text;                
                String pszChaveAcesso = tbxCancParam2.Text;
                String pszProtAut = tbxCancProtAut.Text;
                String pszJustificativa = tbxCancJustifica.Text;
                String pszMetaParametros = tbxCancMetaparam.Text;

                // Takes the same five arguments as the plain cancel, with the metaparameter text
                // added last.
                iRet = Declaracoes.tCFCancelarParametrizado_NFCe_Daruma(
                        pszNumeroNota,
                        pszSerie,                      
                        pszChaveAcesso,
                        pszProtAut,
                        pszJustificativa,
                        pszMetaParametros);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            else if (cbxCancelar.SelectedIndex == 2) //tCFCancelarOffline
            {
                String pszNumeroNota = tbxCancParam0.Text;
                String pszSerie = tbxCancParam1.Text;                
                String pszChaveAcesso = tbxCancParam2.Text;
                String pszJustificativa = tbxCancJustifica.Text;

                // Offline cancel passes four values and skips the protocol box even if it holds
                // text.
                iRet = Declaracoes.tCFCancelarOffline_NFCe_Daruma(
                        pszNumeroNota,
                        pszSerie,                        
                        pszChaveAcesso,
                        pszJustificativa);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (cbxCancelar.SelectedIndex == 3) //tCFInutilizar
            {
                String pszNumeroNotaInicio = tbxCancParam0.Text;
                String pszNumeroNotaFim = tbxCancParam1.Text;
                String pszSerie = tbxCancParam2.Text;                
                String pszJustificativa = tbxCancJustifica.Text;

                // Range start, range end, then series. In this branch the series comes from the
                // third box, not the second as in the other branches.
                iRet = Declaracoes.tCFInutilizar_NFCe_Daruma(
                    pszNumeroNotaInicio,
                    pszNumeroNotaFim,
                    pszSerie,
                    pszJustificativa);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxCancelar.SelectedIndex == 4) //tDescartarNota
            {
                String pszNumeroNota = tbxCancParam0.Text;
                String pszSerie = tbxCancParam1.Text;
                String pszOpcaoNota = tbxCancParam2.Text;                

                // The option text is the third argument, read from the box that holds the access
                // key in the other choices.
                iRet = Declaracoes.tDescartarNota_NFCe_Daruma(
                    pszNumeroNota,
                    pszSerie,
                    pszOpcaoNota);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Reprints a note from the number, series and access key in the dedicated reprint boxes.
        /// It has no selector and always makes the same call.
        /// </summary>
        void btnReimprime_Click(object sender, EventArgs e)
        {
            String pszNumeroNota = tbxReImpNnf.Text;
            String pszSerie = tbxReImpSerie.Text;
            String pszChaveAcesso = tbxReImpChave.Text;

            iRet = Declaracoes.iCFReImprimir_NFCe_Daruma(
                pszNumeroNota,
                pszSerie,
                pszChaveAcesso);

            strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
            MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Both print choices enable the same five controls. Only the metaparameter box depends on
        /// the choice.
        /// </summary>
        void cbxImprimir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxImprimir.SelectedIndex == 0) //iCFImprimir
            {

                tbxImpPathEnvio.Enabled = true;
                tbxImpPathRetorno.Enabled = true;
                tbxImpLink.Enabled = true;
                tbxImpColunas.Enabled = true;
                cbxImpTipoNF.Enabled = true;
                tbxImpMetaparam.Enabled = false;
                
            }
            else if (cbxImprimir.SelectedIndex == 1) //iCFImprimirParametrizado
            {
                tbxImpPathEnvio.Enabled = true;
                tbxImpPathRetorno.Enabled = true;
                tbxImpLink.Enabled = true;
                tbxImpColunas.Enabled = true;
                cbxImpTipoNF.Enabled = true;
                tbxImpMetaparam.Enabled = true;
            }
        }

        void btnImprimir_Click(object sender, EventArgs e)
        {
            if (cbxImprimir.SelectedIndex == 0) //iCFImprimir
            {
                // The send-path box goes to the first argument, the return-path box to the second.
                String pszPathEnvio = tbxImpPathEnvio.Text;
                String pszPathArqRetConfigXML = tbxImpPathRetorno.Text;
                String pszLinkNFCe = tbxImpLink.Text;
                // Convert.ToInt32 throws FormatException for empty or non-numeric text and
                // OverflowException outside the Int32 range. Nothing here catches it, so a bad
                // column count leaves the handler before the print call and no return message is
                // shown.
                int iTotalColunas = Convert.ToInt32(tbxImpColunas.Text);
                // The print type is the combo position plus one, so the first item sends 1 and the
                // second sends 2. With nothing selected, SelectedIndex is -1 and 0 is sent.
                int iTipoNFCe = cbxImpTipoNF.SelectedIndex + 1;



                iRet = Declaracoes.iCFImprimir_NFCe_Daruma(
                    pszPathEnvio,
                    pszPathArqRetConfigXML,
                    pszLinkNFCe,
                    iTotalColunas,
                    iTipoNFCe);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (cbxImprimir.SelectedIndex == 1) //iCFImprimirParametrizado
            {
                // As in the plain print branch, the send-path box goes to the first argument, the
                // return-path box to the second.
                String pszPathEnvio = tbxImpPathEnvio.Text;
                String pszPathArqRetConfigXML = tbxImpPathRetorno.Text;
                String pszLinkNFCe = tbxImpLink.Text;
                String pszMetaParametros = tbxImpMetaparam.Text;
                // Parses the column count the same way as the plain branch and throws the same
                // exceptions on bad text.
                int iTotalColunas = Convert.ToInt32(tbxImpColunas.Text);
                int iTipoNFCe = cbxImpTipoNF.SelectedIndex + 1;


                // Metaparameters go last, after the two integers; the plain call ends at the print
                // type.
                iRet = Declaracoes.iCFImprimirParametrizado_NFCe_Daruma(
                    pszPathEnvio,
                    pszPathArqRetConfigXML,
                    pszLinkNFCe,
                    iTotalColunas,
                    iTipoNFCe,
                    pszMetaParametros);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
        }

        /// <summary>
        /// Relabels the seven contingency rows. The two batch sends take one input, the number of
        /// files. The two offline single sends only produce values, so every box is disabled and
        /// used for display. tEnvioUnitCtg takes one input in row 0 and shows its six results in
        /// rows 1 to 6.
        /// </summary>
        void cbxEnviarCtgs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxEnviarCtgs.SelectedIndex == 0)//tEnviarContingenciaOffline
            {
                lblCtgParam0.Text = "Número de Arquivos a enviar:";
                lblCtgParam1.Text = "-";
                lblCtgParam2.Text = "-";
                lblCtgParam3.Text = "-";
                lblCtgParam4.Text = "-";
                lblCtgParam5.Text = "-";
                lblCtgParam6.Text = "-";
                tbxCtgParam0.Enabled = true;
                tbxCtgParam1.Enabled = false;
                tbxCtgParam2.Enabled = false;
                tbxCtgParam3.Enabled = false;
                tbxCtgParam4.Enabled = false;
                tbxCtgParam5.Enabled = false;
                tbxCtgParam6.Enabled = false;
            }
            else if (cbxEnviarCtgs.SelectedIndex == 1) //tEnviarContingenciaCancOffline
            {
                lblCtgParam0.Text = "Número de Arquivos a enviar:";
                lblCtgParam1.Text = "-";
                lblCtgParam2.Text = "-";
                lblCtgParam3.Text = "-";
                lblCtgParam4.Text = "-";
                lblCtgParam5.Text = "-";
                lblCtgParam6.Text = "-";
                tbxCtgParam0.Enabled = true;
                tbxCtgParam1.Enabled = false;
                tbxCtgParam2.Enabled = false;
                tbxCtgParam3.Enabled = false;
                tbxCtgParam4.Enabled = false;
                tbxCtgParam5.Enabled = false;
                tbxCtgParam6.Enabled = false;
            }
            else if (cbxEnviarCtgs.SelectedIndex == 2) //tEnvioUnitContingenciaOffline
            {
                // The labels list the six outputs in the order the handler copies them back. The
                // boxes are disabled because the handler writes into them instead of reading them.
                lblCtgParam0.Text = "CNPJ Emitente:";
                lblCtgParam1.Text = "Série";
                lblCtgParam2.Text = "Número da Nota:";
                lblCtgParam3.Text = "Protocolo de Autorização:";
                lblCtgParam4.Text = "Chave de Acesso:";
                lblCtgParam5.Text = "SitCodigo:";
                lblCtgParam6.Text = "-";
                tbxCtgParam0.Enabled = false;
                tbxCtgParam1.Enabled = false;
                tbxCtgParam2.Enabled = false;
                tbxCtgParam3.Enabled = false;
                tbxCtgParam4.Enabled = false;
                tbxCtgParam5.Enabled = false;
                tbxCtgParam6.Enabled = false;
            }
            else if (cbxEnviarCtgs.SelectedIndex == 3) //tEnvioUnitContingenciaCancOffline
            {
                lblCtgParam0.Text = "CNPJ Emitente:";
                lblCtgParam1.Text = "Série";
                lblCtgParam2.Text = "Número da Nota:";
                lblCtgParam3.Text = "Protocolo de Autorização:";
                lblCtgParam4.Text = "Chave de Acesso:";
                lblCtgParam5.Text = "SitCodigo:";
                lblCtgParam6.Text = "-";
                tbxCtgParam0.Enabled = false;
                tbxCtgParam1.Enabled = false;
                tbxCtgParam2.Enabled = false;
                tbxCtgParam3.Enabled = false;
                tbxCtgParam4.Enabled = false;
                tbxCtgParam5.Enabled = false;
                tbxCtgParam6.Enabled = false;
            }
            else if (cbxEnviarCtgs.SelectedIndex == 4) //tEnvioUnitCtg
            {
                // Row 0 becomes the input for the last contingency, so the six output labels move
                // down one row compared with the other single-send choices.
                lblCtgParam0.Text = "Última Ctg:";
                lblCtgParam1.Text = "CNPJ Emitente";
                lblCtgParam2.Text = "Serie:";
                lblCtgParam3.Text = "Número da Nota:";
                lblCtgParam4.Text = "Protocolo de Autorização:";
                lblCtgParam5.Text = "Chave de Acesso:";
                lblCtgParam6.Text = "SitCodigo:";
                tbxCtgParam0.Enabled = true;
                tbxCtgParam1.Enabled = false;
                tbxCtgParam2.Enabled = false;
                tbxCtgParam3.Enabled = false;
                tbxCtgParam4.Enabled = false;
                tbxCtgParam5.Enabled = false;
                tbxCtgParam6.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the contingency send chosen in cbxEnviarCtgs. Batch sends parse the file count as
        /// Int32. Single sends pass StringBuilder buffers and copy their contents into the boxes
        /// once the result has been shown.
        /// </summary>
        void btnExecutarEnvioCtg_Click(object sender, EventArgs e)
        {
            if (cbxEnviarCtgs.SelectedIndex == 0) //tEnviarContingenciaOffline
            {
                // Empty or non-numeric text throws before the call, as with the column count in
                // printing, so no return message appears.
                int iNumeroArquivos = Convert.ToInt32(tbxCtgParam0.Text);

                iRet = Declaracoes.tEnviarContingenciaOffline_NFCe_Daruma(iNumeroArquivos);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (cbxEnviarCtgs.SelectedIndex == 1) //tEnviarContingenciaCancOffline
            {
                int iNumeroArquivos = Convert.ToInt32(tbxCtgParam0.Text);

                iRet = Declaracoes.tEnviarContingenciaCancOffline_NFCe_Daruma(iNumeroArquivos);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cbxEnviarCtgs.SelectedIndex == 2) //tEnvioUnitContingenciaOffline
            {
                // The library fills these builders as output buffers, so each is given room for its
                // answer (the access key has 44 digits); their contents are shown in the text boxes
                // only after the return message is dismissed.
                StringBuilder SbszCNPJEmitente = new StringBuilder(20);
                StringBuilder SbszSerie = new StringBuilder(10);
                StringBuilder SbszNumerodaNota = new StringBuilder(20);
                StringBuilder SbszProtocoloAutorizacao = new StringBuilder(20);
                StringBuilder SbszChaveAcesso = new StringBuilder(50);
                StringBuilder SbszSitCodigo = new StringBuilder(10);

                iRet = Declaracoes.tEnvioUnitContingenciaOffline_NFCe_Daruma(
                    SbszCNPJEmitente,
                    SbszSerie,
                    SbszNumerodaNota,
                    SbszProtocoloAutorizacao,
                    SbszChaveAcesso,
                    SbszSitCodigo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The copy runs even when iRet signals a failure. The boxes then show whatever the
                // buffers hold, which is empty if the library wrote nothing.
                tbxCtgParam0.Text = SbszCNPJEmitente.ToString();
                tbxCtgParam1.Text = SbszSerie.ToString();
                tbxCtgParam2.Text = SbszNumerodaNota.ToString();
                tbxCtgParam3.Text = SbszProtocoloAutorizacao.ToString();
                tbxCtgParam4.Text = SbszChaveAcesso.ToString();
                tbxCtgParam5.Text = SbszSitCodigo.ToString();
            }
            else if (cbxEnviarCtgs.SelectedIndex == 3) //tEnvioUnitContingenciaCancOffline
            {
                // Uses the same buffer sizes and outputs as the previous branch, for the
                // offline-cancellation send.
                StringBuilder SbszCNPJEmitente = new StringBuilder(20);
                StringBuilder SbszSerie = new StringBuilder(10);
                StringBuilder SbszNumerodaNota = new StringBuilder(20);
                StringBuilder SbszProtocoloAutorizacao = new StringBuilder(20);
                StringBuilder SbszChaveAcesso = new StringBuilder(50);
                StringBuilder SbszSitCodigo = new StringBuilder(10);

                iRet = Declaracoes.tEnvioUnitContingenciaCancOffline_NFCe_Daruma(
                    SbszCNPJEmitente,
                    SbszSerie,
                    SbszNumerodaNota,
                    SbszProtocoloAutorizacao,
                    SbszChaveAcesso,
                    SbszSitCodigo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                tbxCtgParam0.Text = SbszCNPJEmitente.ToString();
                tbxCtgParam1.Text = SbszSerie.ToString();
                tbxCtgParam2.Text = SbszNumerodaNota.ToString();
                tbxCtgParam3.Text = SbszProtocoloAutorizacao.ToString();
                tbxCtgParam4.Text = SbszChaveAcesso.ToString();
                tbxCtgParam5.Text = SbszSitCodigo.ToString();
            }
            else if (cbxEnviarCtgs.SelectedIndex == 4) //tEnvioUnitCtg
            {
                // Row 0 is read as input and left unchanged afterwards, because the outputs go to
                // rows 1 to 6.
                String pszUltimaCtg = tbxCtgParam0.Text;
                StringBuilder SbszCNPJEmitente = new StringBuilder(20);
                StringBuilder SbszSerie = new StringBuilder(10);
                StringBuilder SbszNumerodaNota = new StringBuilder(20);
                StringBuilder SbszProtocoloAutorizacao = new StringBuilder(20);
                StringBuilder SbszChaveAcesso = new StringBuilder(50);
                StringBuilder SbszSitCodigo = new StringBuilder(10);

                iRet = Declaracoes.tEnvioUnitCtg_NFCe_Daruma(
                    pszUltimaCtg,
                    SbszCNPJEmitente,
                    SbszSerie,
                    SbszNumerodaNota,
                    SbszProtocoloAutorizacao,
                    SbszChaveAcesso,
                    SbszSitCodigo);

                strMsg = Declaracoes.TrataRetorno_NFCe(iRet);
                MessageBox.Show("Retorno do método: " + strMsg, "TrataRetorno_NFCe", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Each output lands one row lower than in the two previous branches, matching the
                // labels set for index 4.
                tbxCtgParam1.Text = SbszCNPJEmitente.ToString();
                tbxCtgParam2.Text = SbszSerie.ToString();
                tbxCtgParam3.Text = SbszNumerodaNota.ToString();
                tbxCtgParam4.Text = SbszProtocoloAutorizacao.ToString();
                tbxCtgParam5.Text = SbszChaveAcesso.ToString();
                tbxCtgParam6.Text = SbszSitCodigo.ToString();

            }

        }

        /// <summary>
        /// Adjusts the return-query inputs for cbxRetornos. Only two labels change, and the
        /// response box is enabled only for the specific-response choice, where its label asks for
        /// a file path.
        /// </summary>
        void cbxRetornos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The last-response query enables type, start, end, series, key and info, and keeps
            // the response box disabled.
            if (cbxRetornos.SelectedIndex == 0) //tCFRetornarUltimaResposta 
            {
                lblRetIni.Text = "Inicio:";
                lblRetResp.Text = "Resposta:";
                tbxRetTipo.Enabled = true;
                tbxRetFim.Enabled = true;
                tbxRetIni.Enabled = true;
                tbxRetSerie.Enabled = true;
                tbxRetChAcesso.Enabled = true;
                tbxRetInfo.Enabled = true;
                tbxRetResp.Enabled = false;

            }
            else if (cbxRetornos.SelectedIndex == 1) //tCFRetornarRespostaEspecifica
            {
                lblRetIni.Text = "Inicio:";
                lblRetResp.Text = "Caminho do Arquivo para Resposta:";
                tbxRetTipo.Enabled = true;
                tbxRetFim.Enabled = true;
                tbxRetIni.Enabled = true;
                tbxRetSerie.Enabled = true;
                tbxRetChAcesso.Enabled = true;
                tbxRetInfo.Enabled = true;
                tbxRetResp.Enabled = true;
            }
            else if (cbxRetornos.SelectedIndex == 2) //tCFRetornarStatNF
            {
                // The note-status query turns the start box into the note number and disables the
                // type and end boxes.
                lblRetIni.Text = "Numero Nota:";
                lblRetResp.Text = "Resposta:";
                tbxRetTipo.Enabled = false;
                tbxRetFim.Enabled = false;
                tbxRetIni.Enabled = true;
                tbxRetSerie.Enabled = true;
                tbxRetChAcesso.Enabled = true;
                tbxRetInfo.Enabled = true;
                tbxRetResp.Enabled = false;
            }
        }
        #endregion
    }
}
