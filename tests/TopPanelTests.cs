/*
 * These tests drive the formNFCE top panel through Ui: each one picks a cbxMetodos entry by index,
 * types its inputs into tbxParam0 and up, clicks Execute, then checks the returned code and the
 * output boxes. Many tests first emit a full sale through the tabs with Ui.Sale and read its
 * details back through entry 5 (Ui.Info). The library state, offline mode, registry values and the
 * printer file impressao.txt are shared across tests. Tests that change them set them back, in a
 * finally block or at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class TopPanelTests
{
    /// <summary>
    /// Entry 1 reports the stage of the sale, both as its return code and in tbxParam0: 0 with no
    /// note open, 1 after opening and selling, 2 after totalling, 3 after paying, and 0 again once
    /// the note is closed.
    /// </summary>
    [Fact]
    public void VerificarStatus_FollowsTheSale()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(0, ui.Top(1));
            Assert.Equal("0", ui["tbxParam0"]);
            ui.Open();
            ui.Sell();
            Assert.Equal(1, ui.Top(1));
            ui.Total();
            Assert.Equal(2, ui.Top(1));
            ui.Pay();
            Assert.Equal(3, ui.Top(1));
            Assert.Equal("3", ui["tbxParam0"]);
            ui.Close();
            Assert.Equal(0, ui.Top(1));
        }
    }

    /// <summary>
    /// Entry 12 switches offline emission with "1" or "0" and refuses "5" with -1. While it is on,
    /// entry 2 reads 0, and the sale closes in contingency with an empty protocol. Entry 11 then
    /// describes the queued note as "number;1;..." of type NF.
    /// </summary>
    [Fact]
    public void EmiteOffline_ChangesTheWebServiceStatus_AndQueuesTheNotesClosed()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Top(2));
            Assert.Equal(-1, ui.Top(12, "5"));
            Assert.Equal(1, ui.Top(12, "1"));
            Assert.Equal(0, ui.Top(2));
            Assert.Equal("0", ui["tbxParam0"]);
            int numero = ui.Sale();
            Assert.Equal("Emitida em contingencia offline", ui.Closed);
            Assert.Equal("", ui.Info(4)); // no protocol
            Assert.Equal(1, ui.Top(9));
            Assert.Equal("1", ui["tbxParam0"]);
            Assert.Equal(1, ui.Top(11));
            Assert.StartsWith(numero + ";1;", ui["tbxParam0"]);
            Assert.Equal("NF", ui["tbxParam1"]);
            // Offline mode is switched back off so the next sale and the later tests are sent
            // online.
            Assert.Equal(1, ui.Top(12, "0"));
            Assert.Equal(1, ui.Top(2));
            ui.Sale();
            Assert.Equal("100 - Autorizado o uso da NFC-e", ui.Closed);
            Assert.Equal(1, ui.Top(9));
        }
    }

    /// <summary>
    /// Entry 3 returns 1 while impressao.txt can be written. A directory with the same name makes
    /// it return 0.
    /// </summary>
    [Fact]
    public void StatusImpressora_TellsWhetherThePrinterFileCanBeWritten()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Top(3));
            Assert.Equal("1", ui["tbxParam0"]);
            bool existed = File.Exists("impressao.txt");
            // The real file is moved aside and restored in finally, because other tests, such as
            // the LeituraX one, read and append to it.
            if (existed) File.Move("impressao.txt", "impressao.bak");
            Directory.CreateDirectory("impressao.txt");
            try
            {
                Assert.Equal(0, ui.Top(3));
            }
            finally
            {
                Directory.Delete("impressao.txt");
                if (existed) File.Move("impressao.bak", "impressao.txt");
            }
        }
    }

    /// <summary>
    /// Entry 4 gives the expiry date as dd/MM/yyyy and the days left. For example, a date ten days
    /// after today must give "10".
    /// </summary>
    [Fact]
    public void ValidadeCertificado_DateAndDaysLeft()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Top(4));
            string validade = ui["tbxParam0"];
            var dias = (DateTime.ParseExact(validade, "dd/MM/yyyy", null) - DateTime.Today).Days;
            Assert.Equal(dias.ToString(), ui["tbxParam1"]);
            // Entry 15 writes the named key. Blanking the date makes entry 4 fail with -2, and
            // finally writes the date back.
            ui.Top(15, "ValidadeCertificado", "");
            try
            {
                Assert.Equal(-2, ui.Top(4));
            }
            finally
            {
                ui.Top(15, "ValidadeCertificado", validade);
            }
        }
    }

    /// <summary>
    /// Index 1 gives the note number, 2 the series, 3 the 44-digit access key, 4 the 15-digit
    /// protocol and 5 the total. After this sale, index 6 gives -2, while 0, 10 and non-numbers are
    /// refused with -1.
    /// </summary>
    [Fact]
    public void InfoEstendida_EachPieceByIndex_AndOutsideOneToNineIsRefused()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale("2,50");
            Assert.Equal(numero.ToString(), ui.Info(1));
            Assert.Equal("1", ui.Info(2));
            Assert.Matches("^35[0-9]{4}1122233300018165001[0-9]{9}1[0-9]{9}$", ui.Info(3));
            Assert.Matches("^[0-9]{15}$", ui.Info(4));
            Assert.Equal("2,50", ui.Info(5));
            Assert.Equal(-2, ui.Top(5, "6"));
            Assert.Equal(-1, ui.Top(5, "0"));
            Assert.Equal(-1, ui.Top(5, "10"));
            Assert.Equal(-1, ui.Top(5, "x"));
            // Entry 5 takes only the index as input, and tbxParam1 is output only.
            Assert.True(ui.Get<TextBox>("tbxParam0").Enabled);
            Assert.False(ui.Get<TextBox>("tbxParam1").Enabled);
        }
    }

    /// <summary>
    /// Entry 6 takes a date and two type codes and puts three semicolon-separated numbers in
    /// tbxParam3.
    /// </summary>
    [Fact]
    public void LeituraX_CountCancelledAndTotal_AndTypeTwoPrints()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Top(6, Ui.Today, "1", "1"));
            // The values use a decimal comma, so it is replaced with a dot before parsing with the
            // invariant culture.
            var antes = Array.ConvertAll(ui["tbxParam3"].Split(';'), s => decimal.Parse(s.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
            ui.Sale("3,00");
            ui.Sale("1,00");
            ui.Click("btnTesteCancelar");
            long tamanho = new FileInfo("impressao.txt").Length;
            Assert.Equal(1, ui.Top(6, Ui.Today, "1", "2"));
            var depois = Array.ConvertAll(ui["tbxParam3"].Split(';'), s => decimal.Parse(s.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
            // After a sale of 3,00 and one of 1,00 whose note is then cancelled, the first count
            // rises by 2 and the second by 1. The total rises by 3 only, which leaves out the
            // cancelled 1,00.
            Assert.Equal(antes[0] + 2, depois[0]);
            Assert.Equal(antes[1] + 1, depois[1]);
            Assert.Equal(antes[2] + 3, depois[2]);
            // Only the text appended after the recorded length is searched, so an older report in
            // the file cannot satisfy the check.
            Assert.Contains("LEITURA X " + Ui.Today, File.ReadAllText("impressao.txt").Substring((int)tamanho));
            Assert.Equal(-1, ui.Top(6, Ui.Today, "1", "3"));
        }
    }

    /// <summary>
    /// Entry 7 takes a date range, a status filter and a folder, and writes one file per note,
    /// named after its access key.
    /// </summary>
    [Fact]
    public void RecuperarXML_OneFilePerNoteOfTheDatesAndStatus()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale();
            string chave = ui.Info(3);
            ui.Click("btnTesteCancelar");
            // A fresh GUID-named temp folder keeps file counts free of earlier runs.
            string pasta = Path.Combine(Path.GetTempPath(), "xmls" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Assert.Equal(1, ui.Top(7, Ui.Today, Ui.Today, "CANCELADA", pasta));
            string xml = File.ReadAllText(Path.Combine(pasta, chave + ".xml"));
            Assert.Contains("<nNF>" + numero + "</nNF>", xml);
            Assert.Contains("<status>CANCELADA</status>", xml);
            Assert.Contains("<xProd>Item teste</xProd>", xml);
            Assert.All(Directory.GetFiles(pasta), f => Assert.Contains("CANCELADA", File.ReadAllText(f)));
            int cancelados = Directory.GetFiles(pasta).Length;
            // An empty filter also exports the uncancelled notes, so more files appear. A folder
            // that does not exist gives -2, and an empty folder name gives -1.
            Assert.Equal(1, ui.Top(7, Ui.Today, Ui.Today, "", pasta));
            Assert.True(Directory.GetFiles(pasta).Length > cancelados);
            Assert.Equal(-2, ui.Top(7, Ui.Today, Ui.Today, "", pasta + "x"));
            Assert.Equal(-1, ui.Top(7, Ui.Today, Ui.Today, "", ""));
            Directory.Delete(pasta, true);
        }
    }

    [Fact]
    public void URLQrcode_OfTheLastNote()
    {
        using (var ui = new Ui())
        {
            ui.Sale();
            string chave = ui.Info(3);
            // Entry 16 reads the named key into tbxParam1. Entry 8 must return that URL followed
            // by "?p=" and the last note's access key.
            ui.Top(16, "URLQRCode");
            string url = ui["tbxParam1"];
            Assert.Equal(1, ui.Top(8));
            Assert.Equal(url + "?p=" + chave, ui["tbxParam0"]);
        }
    }

    /// <summary>
    /// Cancelling through entry 2 of the Cancelar tab takes the note number, series 1, an empty
    /// third value and a justification. The count from entry 10 then goes from 0 to 1, and entry 11
    /// shows type C.
    /// </summary>
    [Fact]
    public void NumDocsContingenciaCanc_CountsTheOfflineCancellations()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale();
            Assert.Equal(0, ui.Top(10));
            Assert.Equal(1, ui.Run("cbxCancelar", 2, "btnExecutaCancelar", "tbxCancParam0", numero.ToString(),
                "tbxCancParam1", "1", "tbxCancParam2", "", "tbxCancJustifica", "Erro de digitacao"));
            Assert.Equal(1, ui.Top(10));
            Assert.Equal("1", ui["tbxParam0"]);
            Assert.Equal(1, ui.Top(11));
            Assert.Equal("C", ui["tbxParam1"]);
        }
    }

    /// <summary>
    /// Entry 13 returns 1, after which Info gives today's date and an hh:mm:ss time.
    /// </summary>
    [Fact]
    public void AjustarDataHora_SetsToday()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Top(13));
            Assert.Equal(Ui.Today, ui.Info(1));
            Assert.Matches("^[0-9]{2}:[0-9]{2}:[0-9]{2}$", ui.Info(2));
        }
    }

    /// <summary>
    /// A note is emitted offline, offline mode is switched back off, and the note's file is
    /// exported with the CONTINGENCIA filter so entry 14 has a queued note to edit.
    /// </summary>
    [Fact]
    public void AtualizarEnviarXML_ChangesTheTags_AndSendingAuthorizesItsQueuedNote()
    {
        using (var ui = new Ui())
        {
            ui.Top(12, "1");
            ui.Sale();
            string chave = ui.Info(3);
            ui.Top(12, "0");
            string pasta = Path.Combine(Path.GetTempPath(), "xml" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            ui.Top(7, Ui.Today, Ui.Today, "CONTINGENCIA", pasta);
            string arquivo = Path.Combine(pasta, chave + ".xml");

            // Entry 14 takes a file, tag=value pairs ended by ";" and a send flag. A missing file
            // gives -2, an unknown tag gives -1, and known tags are rewritten in place.
            Assert.Equal(-2, ui.Top(14, arquivo + "x", "vNF=9,99;", "0"));
            Assert.Equal(-1, ui.Top(14, arquivo, "naoExiste=1;", "0"));
            Assert.Equal(1, ui.Top(14, arquivo, "vNF=9,99;xProd=Outro;", "0"));
            Assert.Contains("<vNF>9,99</vNF>", File.ReadAllText(arquivo));
            Assert.Contains("<xProd>Outro</xProd>", File.ReadAllText(arquivo));
            Assert.Equal(1, ui.Top(9));
            // With send flag "1", the note is sent and leaves the queue, so entry 9 returns 0 and
            // a protocol appears. Sending it again gives -2.
            Assert.Equal(1, ui.Top(14, arquivo, "", "1"));
            Assert.Equal(0, ui.Top(9));
            Assert.Matches("^[0-9]{15}$", ui.Info(2));
            Assert.Equal(-2, ui.Top(14, arquivo, "", "1")); // no longer queued
            Directory.Delete(pasta, true);
        }
    }

    /// <summary>
    /// Each string is indexed by cbxMetodos entry and has one digit per tbxParam0 to tbxParam3,
    /// with 1 meaning enabled. For example, LeituraX at index 6 is "1110": three inputs, with
    /// tbxParam3 left for output.
    /// </summary>
    [Fact]
    public void EachEntryEnablesTheBoxesItReads()
    {
        using (var ui = new Ui())
        {
            var esperado = new[] {
                "0000", "0000", "0000", "0000", "0000", "1000", "1110", "1111", "0000",
                "0000", "0000", "0000", "1000", "0000", "1110", "1100", "1000" };
            for (int entrada = 0; entrada < esperado.Length; entrada++)
            {
                ui.Pick("cbxMetodos", entrada);
                string habilitadas = "";
                for (int i = 0; i < 4; i++)
                    habilitadas += ui.Get<TextBox>("tbxParam" + i).Enabled ? "1" : "0";
                Assert.Equal(esperado[entrada], habilitadas);
            }
        }
    }
}
