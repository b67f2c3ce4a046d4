/*
 * Walks a sale through the form's panels: open, configure and sell items, adjust items, totalize,
 * identify, pay and close. It also covers the test-sale and top-panel settings. Each step is
 * checked by the code its click reports and by values read back through Info. Several tests check
 * the refusals when a step comes out of order, such as selling with no sale open or paying before
 * totalizing. Amounts are comma-decimal strings, compared as the text the form shows.
 */
using System.IO;
using Xunit;

public class SaleTests
{
    [Fact]
    public void AbrirVenda_BothEntriesOpenASale_AndLimparDadosClearsTheBoxes()
    {
        using (var ui = new Ui())
        {
            // Entry 0 opens a sale, after which Top(1) reads 1. The test-cancel button then clears
            // that sale so entry 1 can open another.
            Assert.Equal(1, ui.Run("cbxAbrir", 0, "btnAbrir", "tbxCpf", "12345678901", "tbxNome", "Cliente"));
            int numero = int.Parse(ui.Info(1));
            Assert.Equal(1, ui.Top(1));
            Assert.Equal("1", ui["tbxParam0"]);
            Assert.Equal(0, ui.Open()); // a sale is already open
            ui.Click("btnTesteCancelar");

            // Entry 1 opens at a chosen number, numero+50, in series 7, and both values read back
            // unchanged.
            Assert.Equal(1, ui.Run("cbxAbrir", 1, "btnAbrir", "tbxNnf", (numero + 50).ToString(), "tbxSerie", "7"));
            Assert.Equal((numero + 50).ToString(), ui.Info(1));
            Assert.Equal("7", ui.Info(2));
            ui.Click("btnLimpaAbrir");
            foreach (var box in new[] { "tbxNnf", "tbxSerie", "tbxCpf", "tbxNome", "tbxCep" })
                Assert.Equal("", ui[box]);
        }
    }

    [Fact]
    public void AbrirVenda_RefusesABadCpfAndAUsedNumber_ThenStillOpens()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(-1, ui.Run("cbxAbrir", 0, "btnAbrir", "tbxCpf", "123"));
            ui["tbxCpf"] = "";
            int numero = ui.Sale();
            Assert.Equal(-1, ui.Run("cbxAbrir", 1, "btnAbrir", "tbxNnf", numero.ToString(), "tbxSerie", "1", "tbxCpf", ""));
            Assert.Equal(-1, ui.Run("cbxAbrir", 1, "btnAbrir", "tbxNnf", "0", "tbxSerie", "1"));
            Assert.Equal(1, ui.Run("cbxAbrir", 0, "btnAbrir", "tbxNnf", "", "tbxSerie", ""));
            // The refused opens (a 3-digit CPF, a used number and 0) used up no number, so the
            // next plain open takes numero+1.
            Assert.Equal((numero + 1).ToString(), ui.Info(1));
        }
    }

    [Fact]
    public void AbrirVenda_NumberAndSeriesBoxesOnlyForTheSecondEntry()
    {
        using (var ui = new Ui())
        {
            ui.Pick("cbxAbrir", 0);
            Assert.False(ui.Get<System.Windows.Forms.TextBox>("tbxNnf").Enabled);
            Assert.True(ui.Get<System.Windows.Forms.TextBox>("tbxCpf").Enabled);
            ui.Pick("cbxAbrir", 1);
            Assert.True(ui.Get<System.Windows.Forms.TextBox>("tbxNnf").Enabled);
            Assert.True(ui.Get<System.Windows.Forms.TextBox>("tbxSerie").Enabled);
        }
    }

    [Fact]
    public void ConfigurarItem_FourEntries_AndLimparConfiguracao()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(1, ui.Run("cbxConfigItens", 0, "btnExecutarConfig"));
            // Entry 1 accepts an 8-digit code with four rates and refuses a 4-digit code with -1.
            // After the clear button, entry 3 with its box empty is refused.
            Assert.Equal(1, ui.Run("cbxConfigItens", 1, "btnExecutarConfig", "tbxParametro00", "18063210",
                "tbxParametro03", "4,20", "tbxParametro04", "5,10", "tbxParametro05", "18,00", "tbxParametro06", "0,00"));
            Assert.Equal(-1, ui.Run("cbxConfigItens", 1, "btnExecutarConfig", "tbxParametro00", "1806"));
            Assert.Equal(1, ui.Run("cbxConfigItens", 2, "btnExecutarConfig", "tbxParametro00", "210203001"));
            Assert.Equal(1, ui.Run("cbxConfigItens", 3, "btnExecutarConfig", "tbxParametro13", "nLote=1;qLote=2;"));
            ui.Click("btnLimpaCfg");
            Assert.Equal("", ui["tbxParametro00"]);
            Assert.Equal("", ui["tbxParametro13"]);
            Assert.Equal(-1, ui.Run("cbxConfigItens", 3, "btnExecutarConfig"));
        }
    }

    [Fact]
    public void VenderItem_BothEntries_AndLimparItem()
    {
        using (var ui = new Ui())
        {
            Assert.Equal(0, ui.Sell()); // no sale open
            ui.Open();
            // Quantity 2,00 at 1,25 gives 2,50. The XML item, qCom 3 at 2,00, gives 6,00, and a
            // fragment without det is refused.
            Assert.Equal(1, ui.Sell("2,00", "1,25"));
            Assert.Equal("1", ui.Info(1));
            Assert.Equal("2,50", ui.Info(2));
            Assert.Equal(1, ui.Run("cbxVender", 1, "btnVender", "tbxVMParam",
                "<det><xProd>Cafe</xProd><qCom>3</qCom><vUnCom>2,00</vUnCom></det>"));
            Assert.Equal("6,00", ui.Info(2));
            Assert.Equal(-1, ui.Run("cbxVender", 1, "btnVender", "tbxVMParam", "<xProd>Cafe</xProd>"));
            ui.Pick("cbxVender", 0);
            ui.Click("btnLimpaItem");
            foreach (var box in new[] { "tbxVAliq", "tbxVQtde", "tbxVVlrUnit", "cbxVTpDA", "tbxVDescricao", "tbxVMParam" })
                Assert.Equal("", ui[box]);
            // With every item box cleared, selling is refused; a later default sale is item 3,
            // counting the XML item.
            Assert.Equal(-1, Ui.Code(ui.Click("btnVender")[0]));
            Assert.Equal(1, ui.Sell());
            Assert.Equal("3", ui.Info(1));
        }
    }

    [Fact]
    public void AcresDescItens_SixEntries()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Sell("3,00", "1,00");
            ui.Sell("3,00", "1,00");
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = 0;
            // Type index 0 adds 0,50 to item 1, taking it from 3,00 to 3,50; index 1 takes 10%
            // from item 2, taking it from 3,00 to 2,70.
            Assert.Equal(1, ui.Run("cbxADCItens", 0, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "0,50"));
            Assert.Equal("3,50", ui.Info(1));
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = 1;
            Assert.Equal(1, ui.Run("cbxADCItens", 1, "btnExecutarDACItem", "tbxNumItem", "2", "tbxVlrDescAcre", "10,00"));
            Assert.Equal("2,70", ui.Info(1));
            // Each adjustment can be cancelled once; a second cancel finds none and gets 0.
            Assert.Equal(1, ui.Run("cbxADCItens", 2, "btnExecutarDACItem", "tbxNumItem", "1"));
            Assert.Equal("3,00", ui.Info(1));
            Assert.Equal(0, ui.Run("cbxADCItens", 2, "btnExecutarDACItem", "tbxNumItem", "1")); // none left
            Assert.Equal(1, ui.Run("cbxADCItens", 3, "btnExecutarDACItem", "tbxNumItem", "2"));
            // Entry 4 removes 1 of item 1's 3 units, taking it from 3,00 to 2,00, but removing
            // both remaining units is refused. Entry 5 removes item 2, and a second try gives -2,
            // so the total is item 1's 2,00.
            Assert.Equal(1, ui.Run("cbxADCItens", 4, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "1,00"));
            Assert.Equal("2,00", ui.Info(1));
            Assert.Equal(-1, ui.Run("cbxADCItens", 4, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "2,00"));
            Assert.Equal(1, ui.Run("cbxADCItens", 5, "btnExecutarDACItem", "tbxNumItem", "2"));
            Assert.Equal(-2, ui.Run("cbxADCItens", 5, "btnExecutarDACItem", "tbxNumItem", "2"));
            Assert.Equal(1, ui.Total());
            Assert.Equal("2,00", ui.Info(1));
        }
    }

    [Fact]
    public void AcresDescItens_TypeComboGivesValueOrPercent_AndNoneIsRefused()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Sell("1,00", "50,00");
            ui.Pick("cbxADCItens", 1);
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = -1;
            // With no type selected the adjustment is refused; index 0 then takes 10,00 off the
            // 50,00 item as a value.
            Assert.Equal(-1, ui.Run("cbxADCItens", 1, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "10,00"));
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = 0;
            Assert.Equal(1, ui.Run("cbxADCItens", 1, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "10,00"));
            Assert.Equal("40,00", ui.Info(1));
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = 1;
            Assert.Equal(1, ui.Run("cbxADCItens", 0, "btnExecutarDACItem", "tbxNumItem", "1", "tbxVlrDescAcre", "10,00"));
            Assert.Equal("44,00", ui.Info(1)); // 40,00 plus 10% of 40,00
        }
    }

    [Fact]
    public void Totalizar_EachTypeOfTheCombo()
    {
        using (var ui = new Ui())
        {
            var esperado = new[] { "8,00", "9,00", "12,00", "11,00" }; // D$ and A$ of 2,00, D% and A% of 10%, on 10,00
            for (int tipo = 0; tipo < 4; tipo++)
            {
                ui.Open();
                ui.Sell("1,00", "10,00");
                // Even indexes get 2,00 and odd ones 10,00, so the combo order is D$, D%, A$, A%.
                // For example, index 1 takes 10% of 10,00 for 9,00, and index 2 adds 2,00 for
                // 12,00.
                Assert.Equal(1, ui.Total(tipo, tipo % 2 == 0 ? "2,00" : "10,00"));
                Assert.Equal(esperado[tipo], ui.Info(1));
                ui.Click("btnTesteCancelar");
            }
            ui.Open();
            Assert.Equal(0, ui.Total()); // no item
            ui.Sell();
            // A value of x is refused with -1 before a valid totalization succeeds.
            Assert.Equal(-1, ui.Total(0, "x"));
            Assert.Equal(1, ui.Total());
        }
    }

    [Fact]
    public void Identificar_ConsumerAndCarrier()
    {
        using (var ui = new Ui())
        {
            // Identifying needs an open sale and gets 0 before one. The consumer takes an 11-digit
            // CPF; the carrier refuses 4 digits but accepts a 14-digit CNPJ.
            Assert.Equal(0, ui.Run("cbxIdentificar", 0, "btnIdentificar", "tbxIdCpfCnpj", "12345678901", "tbxIdNome", "Ana"));
            ui.Open();
            Assert.Equal(1, ui.Run("cbxIdentificar", 0, "btnIdentificar", "tbxIdCpfCnpj", "12345678901", "tbxIdNome", "Ana"));
            Assert.Equal(-1, ui.Run("cbxIdentificar", 1, "btnIdentificar", "tbxIdCpfCnpj", "1234", "tbxIdNome", "Transp"));
            Assert.Equal(1, ui.Run("cbxIdentificar", 1, "btnIdentificar", "tbxIdCpfCnpj", "11222333000181", "tbxIdIE", "123"));
        }
    }

    [Fact]
    public void Pagar_FourEntries_AndLimparDados()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Sell("1,00", "10,00");
            Assert.Equal(0, ui.Pay()); // not totalized
            ui.Total();
            // Entry 0 takes a card's CNPJ, brand and authorization. Paying 4,00 of 10,00 leaves
            // 6,00 and moves Top(1) to 2.
            Assert.Equal(1, ui.Run("cbxPagamento", 0, "btnPagar", "tbxPgParam0", "11222333000181", "tbxPgParam1", "VISA", "tbxPgParam2", "123"));
            Assert.Equal(1, ui.Pay("Dinheiro", "4,00"));
            Assert.Equal("6,00", ui.Info(2));
            Assert.Equal(2, ui.Top(1));
            Assert.Equal("2", ui["tbxParam0"]);
            // Entry 3 moves a payment between forms: moving 5,00 out of the 4,00 paid in cash
            // gives -2, and moving 3,00 leaves 1,00 in cash and 3,00 in Pix. A 7,00 card payment
            // then brings the paid sum to 11,00 on a 10,00 total, so the remainder reads -1,00 as
            // change.
            Assert.Equal(-2, ui.Run("cbxPagamento", 3, "btnPagar", "tbxPgParam0", "Dinheiro", "tbxPgParam1", "Pix", "tbxPgParam2", "5,00"));
            Assert.Equal(1, ui.Run("cbxPagamento", 3, "btnPagar", "tbxPgParam0", "Dinheiro", "tbxPgParam1", "Pix", "tbxPgParam2", "3,00"));
            Assert.Equal(1, ui.Run("cbxPagamento", 2, "btnPagar", "tbxPgParam0", "Credito", "tbxPgParam1", "7,00",
                "tbxPgParam2", "1", "tbxPgParam3", "11222333000181", "tbxPgParam4", "01", "tbxPgParam5", "999", "tbxPgParam6", ""));
            Assert.Equal("1,00", ui.Info(2).TrimStart('-'));
            Assert.StartsWith("-", ui.Info(2)); // change
            ui.Click("btnLimparPg");
            for (int i = 0; i < 7; i++)
                Assert.Equal("", ui["tbxPgParam" + i]);
            Assert.Equal(1, ui.Close());
        }
    }

    [Fact]
    public void Pagar_MoneyInCents_TheShownTotalPaysExactly_AndTheReceiptAddsUp()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Sell("2,00", "3,50");
            ui.Sell("1,00", "12,90");
            ui.Total(3, "5,00");
            // 7,00 plus 12,90 is 19,90. A 5% surcharge adds 0,995, and the total shows 20,90, the
            // amount that then pays down to exactly 0,00.
            Assert.Equal("20,90", ui.Info(1));
            Assert.Equal(1, ui.Pay("Dinheiro", "20,90"));
            Assert.Equal("0,00", ui.Info(2));
            string cupom = AfterSaleTests.Printed(ui.Close, out _);
            Assert.Contains("TOTAL R$ 20,90\n", cupom);
            Assert.Contains("Troco 0,00\n", cupom);

            ui.Open();
            for (int i = 0; i < 2; i++)
            {
                ui.Pick("cbxVender", 1);
                ui.Run("cbxVender", 0, "btnVender", "tbxVVlrUnit", "1,05", "cbxVTpDA", "D%", "tbxVVlrDA", "50,00");
                // Each item, 1,05 less 50%, is 0,525 and shows 0,53. The total of 1,06 is the sum
                // of the rounded items, not 50% of 2,10.
                Assert.Equal("0,53", ui.Info(2));
            }
            ui.Total();
            Assert.Equal("1,06", ui.Info(1));
        }
    }

    [Fact]
    public void Encerrar_TheReceiptPrintsEachDiscountAndSurcharge()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Run("cbxVender", 0, "btnVender", "tbxVQtde", "2,00", "tbxVVlrUnit", "3,50", "cbxVTpDA", "D$", "tbxVVlrDA", "0,50");
            ui.Sell("1,00", "12,90");
            ui.Get<System.Windows.Forms.ComboBox>("cbxITpDA").SelectedIndex = 0;
            ui.Run("cbxADCItens", 0, "btnExecutarDACItem", "tbxNumItem", "2", "tbxVlrDescAcre", "0,10");
            ui.Total(0, "1,90");
            ui.Pay();
            string cupom = AfterSaleTests.Printed(ui.Close, out _);
            // Item 1 is 7,00 less 0,50, or 6,50; item 2 is 12,90 plus 0,10, or 13,00. Their 19,50
            // less the 1,90 total discount leaves 17,60.
            Assert.Contains("2,00 x 3,50 = 7,00", cupom);
            Assert.Contains("    Desconto -0,50\n", cupom);
            Assert.Contains("    Acrescimo 0,10\n", cupom);
            Assert.Contains("\nDesconto -1,90\nTOTAL R$ 17,60\n", cupom);
        }
    }

    [Fact]
    public void Encerrar_ThreeEntries_ThenTheTopPanelShowsTheLastMessage()
    {
        using (var ui = new Ui())
        {
            ui.Open();
            ui.Sell();
            ui.Total();
            // Entry 0 succeeds on a totalized but unpaid sale. Entry 1 on that sale shows two
            // messages; the first carries code 0, and the panel then holds 0 and a text starting
            // with the function's name.
            Assert.Equal(1, ui.Run("cbxEncerrar", 0, "btnEncerrar", "tbxEncParam0", "Promo", "tbxEncParam1", "Livre"));
            ui.Pick("cbxEncerrar", 1);
            var shown = ui.Click("btnEncerrar");
            Assert.Equal(2, shown.Count);
            Assert.Equal(0, Ui.Code(shown[0])); // not paid
            Assert.Equal("0", ui["tbxParam0"]);
            Assert.StartsWith("tCFEncerrar_NFCe_Daruma", ui["tbxParam1"]);
            ui.Pay();
            // Once paid, closing gives 1, and the panel holds the message with code 100.
            Assert.Equal(1, ui.Close());
            Assert.Equal("1", ui["tbxParam0"]);
            Assert.Equal("100 - Autorizado o uso da NFC-e", ui["tbxParam1"]);

            ui.Open();
            ui.Sell();
            ui.Total();
            ui.Pay();
            // Entry 2 also authorizes, and the key read back is 44 characters.
            Assert.Equal(1, ui.Run("cbxEncerrar", 2, "btnEncerrar", "tbxEncParam0", "Promo", "tbxEncParam1", "Fisco"));
            Assert.Equal("100 - Autorizado o uso da NFC-e", ui["tbxParam1"]);
            Assert.Equal(44, ui.Info(3).Length);
        }
    }

    [Fact]
    public void TesteVenda_SeveralReceipts_AndTheCancelButton()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale();
            ui["tbxTesteItens"] = "3";
            ui["tbxTesteCupons"] = "4";
            var shown = ui.Click("btnTesteVenda");
            Assert.Equal("Teste de venda retornou: 1 - Método executado com sucesso.", shown[0]);
            Assert.Equal("100 - Autorizado o uso da NFC-e", ui["tbxParam1"]);
            // 4 receipts move the number by 4. The cancel button then cancels the last note
            // without moving the number, and a second press finds it already cancelled.
            Assert.Equal((numero + 4).ToString(), ui.Info(1));
            Assert.Equal("0,30", ui.Info(5));

            Assert.Equal(1, Ui.Code(ui.Click("btnTesteCancelar")[0]));
            Assert.Equal((numero + 4).ToString(), ui.Info(1));
            Assert.Equal(0, Ui.Code(ui.Click("btnTesteCancelar")[0])); // already cancelled
        }
    }

    [Fact]
    public void TesteVenda_StopsAtTheFirstReceiptThatFails()
    {
        using (var ui = new Ui())
        {
            int numero = ui.Sale();
            // With 0 items the first receipt cannot close, so the loop stops there: the number
            // moves by only 1, and the cancel button clears that open sale.
            ui["tbxTesteItens"] = "0";
            ui["tbxTesteCupons"] = "3";
            var shown = ui.Click("btnTesteVenda");
            Assert.Equal(0, Ui.Code(shown[0])); // a receipt with no item can't be closed
            Assert.StartsWith("tCFEncerrar_NFCe_Daruma", ui["tbxParam1"]);
            Assert.Equal(1, ui.Top(1));
            Assert.Equal("1", ui["tbxParam0"]); // its sale is left open, no later receipt was tried
            Assert.Equal(1, Ui.Code(ui.Click("btnTesteCancelar")[0]));
            Assert.Equal((numero + 1).ToString(), ui.Info(1));
        }
    }

    [Fact]
    public void TopPanel_SettingsAreWrittenAndReadBack_AndLimparClears()
    {
        using (var ui = new Ui())
        {
            // Reads the current URLQRCode first so the finally block can write it back, leaving
            // NFCe.cfg as it was even when an assertion fails.
            Assert.Equal(1, ui.Top(16, "URLQRCode"));
            string antes = ui["tbxParam1"];
            try
            {
                Assert.Equal(1, ui.Top(15, "URLQRCode", "http://localhost/outro"));
                Assert.Equal(1, ui.Top(16, "URLQRCode"));
                Assert.Equal("http://localhost/outro", ui["tbxParam1"]);
                Assert.Contains("URLQRCode=http://localhost/outro", File.ReadAllText("NFCe.cfg"));
            }
            finally
            {
                ui.Top(15, "URLQRCode", antes);
            }
            // An unknown tag gives -2 on read and on write. Top(0) then shows the last failure,
            // the write's -2 with its message.
            Assert.Equal(-2, ui.Top(16, "NaoExiste"));
            Assert.Equal(-2, ui.Top(15, "NaoExiste", "1"));
            Assert.Equal(1, ui.Top(0));
            Assert.Equal("-2", ui["tbxParam0"]);
            Assert.Equal("regAlterarValor_NFCe_Daruma: tag NaoExiste inexistente", ui["tbxParam1"]);
            ui.Click("btnLimpar");
            for (int i = 0; i < 4; i++)
                Assert.Equal("", ui["tbxParam" + i]);
        }
    }

    [Fact]
    public void Fechar_ClosesTheWindow()
    {
        using (var ui = new Ui())
        {
            ui.Click("btnFechar");
            // Either outcome counts, since closing may dispose the form or only hide it.
            Assert.True(ui.Form.IsDisposed || !ui.Form.Visible);
        }
    }
}
