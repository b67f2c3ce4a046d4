/*
 * Declares the native fiscal entry points as P/Invoke externs and turns their int results into
 * display text. Every import returns an int. Inputs go in as strings or as ints passed by value,
 * and answers come back through StringBuilder parameters that the native side writes into. A call
 * site calls one of these functions and hands the result to TrataRetorno_NFCe for the message box.
 * The class has no fields, so it keeps no state of its own between calls.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Exemplo_DORLEVIA
{
    /// <summary>
    /// The functions of the fiscal library DORLEVIA_NFCe.dll that the form calls. Answers come back
    /// in the StringBuilders, which the caller sizes for them.
    /// </summary>
    public static class Declaracoes
    {
        /// <summary>
        /// None of the imports sets CharSet or CallingConvention, so strings travel as ANSI text
        /// and the platform's default calling convention applies. The DLL must be found by the
        /// normal Windows DLL search, which starts in the application's folder. A StringBuilder is
        /// marshalled in and out, and the native side can write only up to its capacity, so each
        /// builder here must be created with room for its answer before the call.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rAvisoErro_NFCe_Daruma(StringBuilder StrCodigo, StringBuilder StrMensagem);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rCFVerificarStatus_NFCe_Daruma();

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rStatusWS_NFCe_Daruma();

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rStatusImpressora_NFCe_Daruma();

        /// <summary>
        /// Both parameters are output buffers, so each needs its own capacity; the answer is split
        /// between them rather than packed into one string.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rValidadeCertificado_NFCe_Daruma(StringBuilder StrDataVenc, StringBuilder StrDiasRestante);

        /// <summary>
        /// Only the second parameter is written back; strIndice is a plain input string chosen by
        /// the caller.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rInfoEstendida_NFCe_Daruma(string strIndice, StringBuilder strRetorno);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rLeituraX_NFCe_Daruma(string strData, string strSerie, string strTipoRetorno, StringBuilder strRetorno);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rRecuperarXML_NFCe_Daruma(string strDataInicial, string strDataFinal, string strStatusNF, string strPathXML);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rURLQrcode_NFCe_Daruma(StringBuilder strRetornoUrl);

        /// <summary>
        /// Like the three status calls above, this takes no arguments, so whatever it reports can
        /// only be its int result. TrataRetorno_NFCe shows that result as a number unless it is 1,
        /// 0, -1 or -2.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rNumDocsContingencia_NFCe_Daruma();

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rNumDocsContingenciaCanc_NFCe_Daruma();

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rUltimaCtg_NFCe_Daruma(StringBuilder strUltimaCtg, StringBuilder strTipoContingencia);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int eEmiteOffline_NFCe_Daruma(string strOpcao);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int eAjustarDataHora_NFCe_Daruma();

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int eAtualizarEnviarXML_NFCe_Daruma(string strPathXML, string strParametros, string strEnviaXML);

        /// <summary>
        /// regAlterarValor sends both the tag and its new value as input strings. regRetornarValor
        /// below sends the tag and receives the value in its builder, so reading a tag back after
        /// writing it shows what the library kept.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int regAlterarValor_NFCe_Daruma(string StrTagNFCe, string StrValorTagNFCe);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int regRetornarValor_NFCe_Daruma(string StrTagNFCe, StringBuilder StrValorTagNFCe);

        /// <summary>
        /// aCFAbrirNumSerie below takes these same nine parameters in the same order, preceded by
        /// the note number and series. Moving a call from one to the other means shifting every
        /// argument by two places.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFAbrir_NFCe_Daruma(string AbrCpf, string AbrNome, string AbrLog, string AbrNum, string AbrBairro, string AbrCMun, string AbrMun, string AbrUf, string AbrCep);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFAbrirNumSerie_NFCe_Daruma(string AbrNnf, string AbrSerie, string AbrCpf, string AbrNome, string AbrLog, string AbrNum, string AbrBairro, string AbrCMun, string AbrMun, string AbrUf, string AbrCep);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFConfImposto_NFCe_Daruma(string CnfIm1, string CnfIm2);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFConfLeiImposto_NFCe_Daruma(string ConfLei0, string ConfLei1, string ConfLei2, string ConfLei3, string ConfLei4, string ConfLei5, string ConfLei6);

        /// <summary>
        /// Fourteen positional strings: the compiler cannot tell one slot from another, so a value
        /// placed one position off is passed as is.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFConfCombustivel_NFCe_Daruma(string ConfCom0, string ConfCom1, string ConfCom2, string ConfCom3, string ConfCom4, string ConfCom5, string ConfCom6, string ConfCom7, string ConfCom8, string ConfCom9, string ConfCom10, string ConfCom11, string ConfCom12, string ConfCom13);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFConfRastro_NFCe_Daruma(string ConfRast);

        /// <summary>
        /// Quantities and prices cross as text, so their decimal format is whatever the library
        /// parses; the tests pass comma decimals such as 2,00.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFVenderCompleto_NFCe_Daruma(string VCompAliq, string VCompQtde, string VCompVlrUnit, string VCompTpDa, string VCompVlrDa, string VCompcodigo, string VCompNcm, string VCompCfop, string VCompunMed, string VCompDescricao, string VCompEx);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFVenderXml_NFCe_Daruma(string VXmlCodigo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFLancarAcrescimoItem_NFCe_Daruma(string IAcreNum, string IAcreTp, string IAcreVlr);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFLancarDescontoItem_NFCe_Daruma(string IDescNum, string IDescTp, string IDescVlr);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFCancelarAcrescimoItem_NFCe_Daruma(string ICACreNum);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFCancelarDescontoItem_NFCe_Daruma(string ICDescNum);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFCancelarItemParcial_NFCe_Daruma(string ICQtdeNum, string ICQtdeQt);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFCancelarItem_NFCe_Daruma(string ICItNum);

        /// <summary>
        /// Both the adjustment type and its value are text, so a value that is not a number reaches
        /// the library unchanged; the tests get -1 for a value of x.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFTotalizar_NFCe_Daruma(string TAcreTp, string TAcreVlr);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFIdentificarConsumidor_NFCe_Daruma(string pszConsumidor, string pszNomeConsu, string pszLograConsu, string pszNumConsu, string pszBairroConsu, string pszCodMunConsu, string pszMunConsu, string pszUfConsu, string pszCepConsu, string pszEmailConsu);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFIdentificarTransportadora_NFCe_Daruma(string pszTransportador, string pszNomeTrans, string pszIeTrans, string pszLograTrans, string pszMunTrans, string pszUfTrans);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFIdentificarCartao_NFCe_Daruma(string pszCnpjcredeciadora, string pszNomeBandeira, string pszNumeroAutorizacao);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFEfetuarPagamento_NFCe_Daruma(string pszFormaPgto, string pszValorFormaPgto);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFEfetuarPagamentoCartao_NFCe_Daruma(string pszFormaPgto, string pszValorPgt, string pszCartaoIntegrado, string pszCnpjCredenciadora, string pszCodBandeira, string pszNumeroAutorizacao, string pszUsoFuturo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFEstornarPagamento_NFCe_Daruma(string pszNomeFormaPgtoEstornar, string pszNomeFormaPgtoNova, string pszValorTotalPgtoEstornar);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int aCFMsgPromocional_NFCe_Daruma(string pszMsgPromo, string pszTextoLivre);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFEncerrar_NFCe_Daruma(string pszMsgPromo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFEncerrarConfigMsg_NFCe_Daruma(string pszMsgPromo, string pszMsgFiscoContrib, string pszUsoFuturo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFCancelar_NFCe_Daruma(string pszNumeroNota, string pszSerie, string pszChaveAcesso, string pszProtAut, string pszJustificativa);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFCancelarParametrizado_NFCe_Daruma(string pszNumeroNota, string pszSerie, string pszChaveAcesso, string pszProtAut, string pszJustificativa, string pszMetaParametros);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFCancelarOffline_NFCe_Daruma(string pszNumeroNota, string pszSerie, string pszChaveAcesso, string pszJustificativa);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tCFInutilizar_NFCe_Daruma(string pszNumeroNotaInicio, string pszNumeroNotaFim, string pszSerie, string pszJustificativa);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tDescartarNota_NFCe_Daruma(string pszNumeroNota, string pszSerie, string pszOpcaoNota);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int iCFReImprimir_NFCe_Daruma(string pszNumeroNota, string pszSerie, string pszChaveAcesso);

        /// <summary>
        /// iTotalColunas and iTipoNFCe are 32-bit ints passed by value. iCFImprimirParametrizado
        /// below keeps these five parameters in order and appends one meta-parameter string.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int iCFImprimir_NFCe_Daruma(string pszPathEnvio, string pszPathArqRetConfigXML, string pszLinkNFCe, int iTotalColunas, int iTipoNFCe);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int iCFImprimirParametrizado_NFCe_Daruma(string pszPathEnvio, string pszPathArqRetConfigXML, string pszLinkNFCe, int iTotalColunas, int iTipoNFCe, string pszMetaParametros);

        /// <summary>
        /// A count passed by value; no buffer comes back, so the outcome is only the return code.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tEnviarContingenciaOffline_NFCe_Daruma(int iNumeroArquivos);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tEnviarContingenciaCancOffline_NFCe_Daruma(int iNumeroArquivos);

        /// <summary>
        /// Six buffers written by the callee, each needing its own capacity. tEnvioUnitCtg below
        /// has the same six after one leading input string.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tEnvioUnitContingenciaOffline_NFCe_Daruma(StringBuilder SbszCNPJEmitente, StringBuilder SbszSerie, StringBuilder SbszNumerodaNota, StringBuilder SbszProtocoloAutorizacao, StringBuilder SbszChaveAcesso, StringBuilder SbszSitCodigo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tEnvioUnitContingenciaCancOffline_NFCe_Daruma(StringBuilder SbszCNPJEmitente, StringBuilder SbszSerie, StringBuilder SbszNumerodaNota, StringBuilder SbszProtocoloAutorizacao, StringBuilder SbszChaveAcesso, StringBuilder SbszSitCodigo);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int tEnvioUnitCtg_NFCe_Daruma(string pszUltimaCtg, StringBuilder SbszCNPJEmitente, StringBuilder SbszSerie, StringBuilder SbszNumerodaNota, StringBuilder SbszProtocoloAutorizacao, StringBuilder SbszChaveAcesso, StringBuilder SbszSitCodigo);

        /// <summary>
        /// The answer comes back in strResposta, a builder. rRetornarInformacaoArq below has the
        /// same parameters but takes strResposta as a plain string, so nothing is written back
        /// through it; the tests find that answer in the file named there.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rRetornarInformacao_NFCe_Daruma(string strTipo, string strINI, string strFIM, string strNumSerie, string strChAcesso, string strInfo, StringBuilder strResposta);

        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rRetornarInformacaoArq_NFCe_Daruma(string strTipo, string strINI, string strFIM, string strNumSerie, string strChAcesso, string strInfo, string strResposta);

        /// <summary>
        /// Takes fewer selectors than rRetornarInformacao: a key, a start value, a series and the
        /// info name, with the answer again in a builder.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int rRetornarInformacaoContingencia_NFCe_Daruma(string strChAcesso, string strINI, string strNumSerie, string strInfo, StringBuilder strResposta);

        /// <summary>
        /// iVias, iCorte and iTravar are ints passed by value, and the file is named by path; the
        /// tests get -2 when that file does not exist.
        /// </summary>
        [DllImport("DORLEVIA_NFCe.dll")]
        public static extern int iTEFImprimirResposta_NFCe_Daruma(string strArquivo, int iVias, int iCorte, int iTravar);

        /// <summary>
        /// Turns a return code of the library into the text the message boxes show. The queries
        /// that answer with their return value show that value.
        /// </summary>
        public static string TrataRetorno_NFCe(int iRetorno)
        {
            // Only four codes have fixed texts, and every other value falls through to default.
            // For example, -3 yields "-3 - Valor retornado pelo método." and a count of 7 yields
            // "7 - Valor retornado pelo método.".
            switch (iRetorno)
            {
                case 1: return "1 - Método executado com sucesso.";
                case 0: return "0 - Método não permitido neste momento.";
                case -1: return "-1 - Parâmetro ausente ou inválido.";
                case -2: return "-2 - Nota, item, configuração ou arquivo não encontrado.";
                default: return iRetorno + " - Valor retornado pelo método.";
            }
        }
    }
}
