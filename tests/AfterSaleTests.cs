/*
 * Drives the form's after-sale panels and checks their effects by reading state back: the retornos
 * response box, the printer output file impressao.txt, and the codes the button handlers report.
 * Printed captures only what one action appends to that file, and TempFile supplies input files
 * that the tests delete at their end. Query and Status wrap retornos entry 0, so other tests can
 * ask for a note's STATUS by number in series 1. Each test makes its own sales, so note numbers
 * are read from those sales rather than assumed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class AfterSaleTests
{
    /// <summary>
    /// The file's length before the call becomes the start offset of the text read afterwards, so
    /// the action must only append. A missing file counts as 0, so the whole file is returned; if
    /// the file still does not exist afterwards, ReadAllText throws and the test fails.
    /// </summary>
    internal static string Printed(Func<int> action, out int code)
    {
        long before = File.Exists("impressao.txt") ? new FileInfo("impressao.txt").Length : 0;
        code = action();
        return File.ReadAllText("impressao.txt").Substring((int)before);
    }

    static string TempFile(string content)
    {
        // GetTempFileName creates an empty file under a unique name, and WriteAllText then
        // replaces its content.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, content);
        return path;
    }

    /// <summary>Retornos entry 0: the answer for the type, range, series, key and info.</summary>
    static string Query(Ui ui, string tipo, string ini, string fim, string serie, string chave, string info, out int code)
    {
        // Fills the six boxes in one run and returns the response box rather than the code.
        // Callers that need the code, such as the HORA and empty-range checks, read it through
        // code.
        code = ui.Run("cbxRetornos", 0, "btnExecutarRetorna", "tbxRetTipo", tipo, "tbxRetIni", ini, "tbxRetFim", fim,
            "tbxRetSerie", serie, "tbxRetChAcesso", chave, "tbxRetInfo", info);
        return ui["tbxRetResp"];
    }

    static string Status(Ui ui, int numero)
    {
        // Using the same number as start and end selects one note in series 1 with no key, so the
        // answer is a single word such as AUTORIZADA, CANCELADA or DESCARTADA.
        return Query(ui, "NUM", numero.ToString(), numero.ToString(), "1", "", "STATUS", out _);
    }

    [Fact]
    public void Cancelamentos_FiveEntries_ChangeWhatTheQueriesShow()
    {
        using (var ui = new Ui())
        {
            int n1 = ui.Sale();
            // The first run fills only number and series and gets -1. The second fills only the
            // justification and cancels n1, so the boxes keep their earlier values between runs.
            Assert.Equal(-1, ui.Run("cbxCancelar", 0, "btnExecutaCancelar", "tbxCancParam0", n1.ToString(), "tbxCancParam1", "1"));
            Assert.Equal(1, ui.Run("cbxCancelar", 0, "btnExecutaCancelar", "tbxCancJustifica", "Desistencia do cliente"));
            Assert.Equal("CANCELADA", Status(ui, n1));

            int n2 = ui.Sale();
            string k2 = ui.Info(3);
            // Entry 1 succeeds with number and series empty, finding the note by key k2 alone.
            Assert.Equal(1, ui.Run("cbxCancelar", 1, "btnExecutaCancelar", "tbxCancParam0", "", "tbxCancParam1", "",
                "tbxCancParam2", k2, "tbxCancMetaparam", "x=1;"));
            Assert.Equal("CANCELADA", Status(ui, n2));

            int n3 = ui.Sale();
            // Entry 2 answers -2 for a number with no note. After it cancels n3, Top(10) reads 1.
            Assert.Equal(-2, ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", "999999", "tbxCancParam1", "1", "tbxCancParam2", ""));
            Assert.Equal(1, ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", n3.ToString()));
            Assert.Equal("CANCELADA", Status(ui, n3));
            Assert.Equal(1, ui.Top(10));

            // Entry 3 voids n3+1 through n3+2. The range query then answers one INUTILIZADA per
            // number, joined by CRLF, and the next sale takes n3+3. A range starting at n3, a
            // number already used, is refused with -1.
            Assert.Equal(1, ui.Run("cbxCancelar", 3, "btnExecutaCancelar", "tbxCancParam0", (n3 + 1).ToString(),
                "tbxCancParam1", (n3 + 2).ToString(), "tbxCancParam2", "1"));
            Assert.Equal("INUTILIZADA\r\nINUTILIZADA", Query(ui, "NUM", (n3 + 1).ToString(), (n3 + 2).ToString(), "1", "", "STATUS", out _));
            Assert.Equal(-1, ui.Run("cbxCancelar", 3, "btnExecutaCancelar", "tbxCancParam0", n3.ToString()));
            Assert.Equal(n3 + 3, ui.Sale());

            // n4 is sold between Top(12, "1") and Top(12, "0"), the bracket the contingency tests
            // use for notes shown as CONTINGENCIA. Entry 4 needs box 2: empty gives -1, and 1
            // marks the note DESCARTADA. Top(11) then reads 1 with CI in the panel, and a second
            // discard finds nothing, so it gets -2.
            ui.Top(12, "1");
            int n4 = ui.Sale();
            ui.Top(12, "0");
            Assert.Equal(-1, ui.Run("cbxCancelar", 4, "btnExecutaCancelar", "tbxCancParam0", n4.ToString(), "tbxCancParam1", "1", "tbxCancParam2", ""));
            Assert.Equal(1, ui.Run("cbxCancelar", 4, "btnExecutaCancelar", "tbxCancParam2", "1"));
            Assert.Equal("DESCARTADA", Status(ui, n4));
            Assert.Equal(1, ui.Top(11));
            Assert.Equal("CI", ui["tbxParam1"]);
            Assert.Equal(-2, ui.Run("cbxCancelar", 4, "btnExecutaCancelar", "tbxCancParam2", "1"));
        }
    }

    [Fact]
    public void Cancelamentos_EachEntryEnablesTheBoxesItReads()
    {
        using (var ui = new Ui())
        {
            var boxes = new[] { "tbxCancParam0", "tbxCancParam1", "tbxCancParam2", "tbxCancProtAut", "tbxCancJustifica", "tbxCancMetaparam" };
            // One character per box, in the order above, with 1 for enabled. For example, entry
            // 2's 111010 enables number, series, key and justification, but not protocol or
            // meta-parameters.
            var esperado = new[] { "111110", "111111", "111010", "111010", "111000" };
            for (int entrada = 0; entrada < esperado.Length; entrada++)
            {
                ui.Pick("cbxCancelar", entrada);
                Assert.Equal(esperado[entrada], string.Concat(boxes.Select(b => ui.Get<TextBox>(b).Enabled ? "1" : "0")));
            }
        }
    }

    [Fact]
    public void ReImprimir_ANoteByNumberSeriesAndKey()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale("7,25");
            string chave = ui.Info(3);
            ui["tbxReImpNnf"] = numero.ToString();
            ui["tbxReImpSerie"] = "1";
            ui["tbxReImpChave"] = "";
            string impresso = Printed(() => Ui.Code(ui.Click("btnReimprime")[0]), out int code);
            Assert.Equal(1, code);
            Assert.Contains("SEGUNDA VIA", impresso);
            Assert.Contains("TOTAL R$ 7,25", impresso);
            ui["tbxReImpNnf"] = "";
            ui["tbxReImpSerie"] = "";
            // After a lookup by number and series, this one is by key alone. Changing only the
            // key's first character keeps its length but finds no note, so it gets -2.
            ui["tbxReImpChave"] = chave;
            Assert.Contains(chave, Printed(() => Ui.Code(ui.Click("btnReimprime")[0]), out code));
            ui["tbxReImpChave"] = "0" + chave.Substring(1);
            Assert.Equal(-2, Ui.Code(ui.Click("btnReimprime")[0]));
        }
    }

    [Fact]
    public void Imprimir_BothEntriesPrintTheFileWrappedAtTheColumns()
    {
        using (var ui = new Ui())
        {
            string xml = TempFile("<NFe>0123456789</NFe>");
            ui.Pick("cbxImpTipoNF", 0);
            // At 10 columns the 21-character file breaks into <NFe>01234, 56789</NFe and >, and
            // the link follows on its own line.
            string impresso = Printed(() => ui.Run("cbxImprimir", 0, "btnImprimir", "tbxImpPathEnvio", xml,
                "tbxImpPathRetorno", "", "tbxImpLink", "http://localhost/qr", "tbxImpColunas", "10"), out int code);
            Assert.Equal(1, code);
            Assert.Contains("<NFe>01234\n56789</NFe\n>\nhttp://localhost/qr", impresso);
            // Entry 1 reuses the path boxes left from the first run, and at 40 columns the 21
            // characters fit on one line.
            impresso = Printed(() => ui.Run("cbxImprimir", 1, "btnImprimir", "tbxImpMetaparam", "x=1;", "tbxImpColunas", "40"), out code);
            Assert.Equal(1, code);
            Assert.Contains("<NFe>0123456789</NFe>", impresso);
            File.Delete(xml);
        }
    }

    [Fact]
    public void Imprimir_SendPathIsTheFileItPrints_AndTheTypeIsTheComboIndexPlusOne()
    {
        using (var ui = new Ui())
        {
            string xml = TempFile("<NFe/>");
            ui.Pick("cbxImpTipoNF", 4);
            // A missing send path gives -2 even though the return path exists, while a missing
            // return path still prints, so only the send path has to exist.
            Assert.Equal(-2, ui.Run("cbxImprimir", 0, "btnImprimir", "tbxImpPathEnvio", xml + ".nao",
                "tbxImpPathRetorno", xml, "tbxImpColunas", "48"));
            Assert.Equal(1, ui.Run("cbxImprimir", 0, "btnImprimir", "tbxImpPathEnvio", xml, "tbxImpPathRetorno", xml + ".nao"));
            ui.Get<ComboBox>("cbxImpTipoNF").SelectedIndex = -1;
            Assert.Equal(-1, ui.Run("cbxImprimir", 1, "btnImprimir"));
            ui.Get<ComboBox>("cbxImpTipoNF").SelectedIndex = 0;
            Assert.Equal(-1, ui.Run("cbxImprimir", 1, "btnImprimir", "tbxImpColunas", "0"));
            File.Delete(xml);
        }
    }

    [Fact]
    public void Contingencias_BatchSendsOfNotesAndCancellations()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(0, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "1"));
            ui.Top(12, "1");
            int n1 = ui.Sale();
            ui.Sale();
            ui.Top(12, "0");
            // Two notes wait. 0 files is refused with -1, and 1 sends only the older note, n1,
            // leaving Top(9) at 1. A count of 5 then sends the one note left rather than failing.
            Assert.Equal(-1, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "0"));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "1"));
            Assert.Equal(1, ui.Top(9));
            Assert.Equal("AUTORIZADA", Status(ui, n1));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "5"));
            Assert.Equal("1", ui.Info(1));
            Assert.Equal(0, ui.Top(9));

            // Cancelling the now authorized n1 through entry 2 queues it for the second batch. 0
            // is refused, 3 sends the single entry and brings Top(10) to 0, and a repeat has
            // nothing to send, so it gets 0.
            ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", n1.ToString(), "tbxCancParam1", "1",
                "tbxCancParam2", "", "tbxCancJustifica", "Erro");
            Assert.Equal(1, ui.Top(10));
            Assert.Equal(-1, ui.Run("cbxEnviarCtgs", 1, "btnExecutarEnvioCtg", "tbxCtgParam0", "0"));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 1, "btnExecutarEnvioCtg", "tbxCtgParam0", "3"));
            Assert.Equal(0, ui.Top(10));
            Assert.Equal(0, ui.Run("cbxEnviarCtgs", 1, "btnExecutarEnvioCtg", "tbxCtgParam0", "3"));
        }
    }

    [Fact]
    public void Contingencias_ANoteCancelledOfflineStaysCancelled_WhicheverQueueIsSentFirst()
    {
        using (var ui = new Ui())
        {
            ui.Top(12, "1");
            int n1 = ui.Sale();
            int n2 = ui.Sale();
            ui.Top(12, "0");
            // Both offline notes are cancelled offline before anything is sent. Sending one note,
            // then both cancellations, then the other note leaves both CANCELADA, so the order of
            // the two queues does not change the outcome.
            foreach (int n in new[] { n1, n2 })
                Assert.Equal(1, ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", n.ToString(), "tbxCancParam1", "1",
                    "tbxCancParam2", "", "tbxCancJustifica", "Erro"));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "1"));
            Assert.Equal("CANCELADA", Status(ui, n1));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 1, "btnExecutarEnvioCtg", "tbxCtgParam0", "2"));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 0, "btnExecutarEnvioCtg", "tbxCtgParam0", "1"));
            Assert.Equal("CANCELADA", Status(ui, n2));
        }
    }

    [Fact]
    public void Contingencias_UnitSendsAnswerWholeInTheirBoxes()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(0, ui.Run("cbxEnviarCtgs", 2, "btnExecutarEnvioCtg"));
            ui.Top(12, "1");
            int n1 = ui.Sale();
            string k1 = ui.Info(3);
            int n2 = ui.Sale();
            string k2 = ui.Info(3);
            int n3 = ui.Sale();
            ui.Top(12, "0");

            // Entry 2 sends the oldest pending note, n1, and fills boxes 0 to 5 with issuer CNPJ,
            // series, number, protocol, key and code 100. The protocol box is compared to itself,
            // so only its 15-digit format is checked.
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 2, "btnExecutarEnvioCtg"));
            Assert.Equal(new[] { "11222333000181", "1", n1.ToString(), ui["tbxCtgParam3"], k1, "100" },
                Enumerable.Range(0, 6).Select(i => ui["tbxCtgParam" + i]));
            Assert.Matches("^[0-9]{15}$", ui["tbxCtgParam3"]);

            // Entry 4 reads a number from box 0. 999999 gives -2, and n3 sends that note with the
            // answers shifted one box right, the number appearing in boxes 0 and 3. Left empty, it
            // sends the next pending note, n2 with key k2, and answers 0 when none is left.
            Assert.Equal(-2, ui.Run("cbxEnviarCtgs", 4, "btnExecutarEnvioCtg", "tbxCtgParam0", "999999"));
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 4, "btnExecutarEnvioCtg", "tbxCtgParam0", n3.ToString()));
            Assert.Equal(n3.ToString(), ui["tbxCtgParam0"]);
            Assert.Equal(n3.ToString(), ui["tbxCtgParam3"]);
            Assert.Equal(44, ui["tbxCtgParam5"].Length);
            Assert.Equal("100", ui["tbxCtgParam6"]);
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 4, "btnExecutarEnvioCtg", "tbxCtgParam0", ""));
            Assert.Equal(k2, ui["tbxCtgParam5"]);
            Assert.Equal(0, ui.Run("cbxEnviarCtgs", 4, "btnExecutarEnvioCtg", "tbxCtgParam0", ""));

            ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", n2.ToString(), "tbxCancParam1", "1",
                "tbxCancParam2", "", "tbxCancJustifica", "Erro");
            // n2 was sent above, so its offline cancellation goes to the other queue. Entry 3
            // returns its key in box 4 and code 135 in box 5, and answers 0 once that queue is
            // empty.
            Assert.Equal(1, ui.Run("cbxEnviarCtgs", 3, "btnExecutarEnvioCtg"));
            Assert.Equal(k2, ui["tbxCtgParam4"]);
            Assert.Equal("135", ui["tbxCtgParam5"]);
            Assert.Equal(0, ui.Run("cbxEnviarCtgs", 3, "btnExecutarEnvioCtg"));
        }
    }

    [Fact]
    public void ImprimirTEF_TheResponseFileOnceACopy()
    {
        using (var ui = new Ui())
        {
            string marca = "VIA TEF " + Guid.NewGuid();
            string arquivo = TempFile(marca + "\n");
            ui.Get<ComboBox>("cbxITEFCorte").SelectedIndex = 2;
            ui.Get<ComboBox>("cbxITEFTravar").SelectedIndex = 0;
            ui["tbxITEFPathArquivo"] = arquivo;
            ui["tbxITEFNumVias"] = "3";
            string impresso = Printed(() => Ui.Code(ui.Click("btnImpTEF")[0]), out int code);
            Assert.Equal(1, code);
            // The GUID makes the marker unique, so splitting on it counts copies: 3 copies give 4
            // pieces.
            Assert.Equal(3, impresso.Split(new[] { marca }, StringSplitOptions.None).Length - 1);
            ui["tbxITEFNumVias"] = "0";
            Assert.Equal(-1, Ui.Code(ui.Click("btnImpTEF")[0]));
            ui["tbxITEFNumVias"] = "1";
            ui.Get<ComboBox>("cbxITEFCorte").SelectedIndex = -1;
            Assert.Equal(-1, Ui.Code(ui.Click("btnImpTEF")[0]));
            ui["tbxITEFPathArquivo"] = arquivo + ".nao";
            Assert.Equal(-2, Ui.Code(ui.Click("btnImpTEF")[0]));
            File.Delete(arquivo);
        }
    }

    [Fact]
    public void Retornos_ByNumbersDatesAndKey_IntoTheBoxOrAFile_AndOverTheQueue()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale("4,00");
            string chave = ui.Info(3);
            string protocolo = ui.Info(4);
            // One line per note: number, series, key, date, status, value and protocol joined by
            // semicolons, which the NUM query returns whole when info is empty.
            string linha = string.Join(";", numero, 1, chave, Ui.Today, "AUTORIZADA", "4,00", protocolo);
            Assert.Equal(linha, Query(ui, "NUM", numero.ToString(), numero.ToString(), "1", "", "", out int code));
            Assert.Contains(numero.ToString(), Query(ui, "DATA", Ui.Today, Ui.Today, "1", "", "NUMERO", out code).Split(new[] { "\r\n" }, StringSplitOptions.None));
            Assert.Equal("4,00", Query(ui, "CHAVE", "", "", "", chave, "VALOR", out code));
            Query(ui, "HORA", "", "", "", chave, "", out code);
            Assert.Equal(-1, code);
            Query(ui, "NUM", "999990", "999999", "1", "", "", out code);
            Assert.Equal(-2, code);

            string arquivo = Path.GetTempFileName();
            // Entry 1 writes the same line, ending in CRLF, into the file named in the response
            // box instead of showing it.
            Assert.Equal(1, ui.Run("cbxRetornos", 1, "btnExecutarRetorna", "tbxRetTipo", "CHAVE", "tbxRetChAcesso", chave,
                "tbxRetInfo", "", "tbxRetResp", arquivo));
            Assert.Equal(linha + "\r\n", File.ReadAllText(arquivo));
            File.Delete(arquivo);

            ui.Top(12, "1");
            int offline = ui.Sale();
            ui.Top(12, "0");
            // Entry 2 finds a contingency note by number and series with the key empty; the
            // authorized note's number gives -2 there.
            Assert.Equal(1, ui.Run("cbxRetornos", 2, "btnExecutarRetorna", "tbxRetChAcesso", "", "tbxRetIni", offline.ToString(),
                "tbxRetSerie", "1", "tbxRetInfo", "STATUS"));
            Assert.Equal("CONTINGENCIA", ui["tbxRetResp"]);
            Assert.Equal(-2, ui.Run("cbxRetornos", 2, "btnExecutarRetorna", "tbxRetIni", numero.ToString()));
        }
    }

    [Fact]
    public void Retornos_EachEntryEnablesTheBoxesItReads()
    {
        using (var ui = new Ui())
        {
            ui.Pick("cbxRetornos", 1);
            Assert.True(ui.Get<TextBox>("tbxRetResp").Enabled);
            ui.Pick("cbxRetornos", 2);
            Assert.Equal("Numero Nota:", ui.Get<Label>("lblRetIni").Text);
            Assert.False(ui.Get<TextBox>("tbxRetTipo").Enabled);
            Assert.False(ui.Get<TextBox>("tbxRetFim").Enabled);
            Assert.False(ui.Get<TextBox>("tbxRetResp").Enabled);
        }
    }
}
