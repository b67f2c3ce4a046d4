using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Exemplo_DORLEVIA;

/// <summary>
/// Drives a shown formNFCE as a user would: picks combo entries, types into boxes and clicks
/// buttons on their own tab, closing each TrataRetorno_NFCe message box and keeping its text.
/// </summary>
sealed class Ui : IDisposable
{
    public readonly formNFCE Form = new formNFCE();

    public Ui()
    {
        Form.Show();
        if (Declaracoes.rCFVerificarStatus_NFCe_Daruma() != 0)
            Declaracoes.tCFCancelar_NFCe_Daruma("", "", "", "", "");
        Declaracoes.eEmiteOffline_NFCe_Daruma("0");
        Declaracoes.tEnviarContingenciaOffline_NFCe_Daruma(1000);
        Declaracoes.tEnviarContingenciaCancOffline_NFCe_Daruma(1000);
    }

    public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    public string this[string box]
    {
        get => Get<Control>(box).Text;
        set => Get<Control>(box).Text = value;
    }

    void Reveal(string name)
    {
        for (Control c = Get<Control>(name); c != null; c = c.Parent)
            if (c is TabPage page)
                ((TabControl)page.Parent).SelectedTab = page;
    }

    public void Pick(string combo, int index)
    {
        Reveal(combo);
        Get<ComboBox>(combo).SelectedIndex = index;
    }

    /// <summary>Clicks the button and returns the texts of the message boxes it showed.</summary>
    public List<string> Click(string button)
    {
        var shown = new List<string>();
        using (var timer = new Timer { Interval = 20 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "TrataRetorno_NFCe").ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            Reveal(button);
            timer.Start();
            Get<Button>(button).PerformClick();
        }
        return shown;
    }

    /// <summary>Picks the entry, fills the boxes (name, text pairs) and clicks; the first message's code.</summary>
    public int Run(string combo, int index, string button, params string[] boxes)
    {
        Pick(combo, index);
        for (int i = 0; i < boxes.Length; i += 2)
            this[boxes[i]] = boxes[i + 1];
        return Code(Click(button)[0]);
    }

    /// <summary>The top panel: entry, then its input boxes tbxParam0, 1, ... in order.</summary>
    public int Top(int entry, params string[] inputs)
    {
        var boxes = new List<string>();
        for (int i = 0; i < inputs.Length; i++)
            boxes.AddRange(new[] { "tbxParam" + i, inputs[i] });
        return Run("cbxMetodos", entry, "btnExecutar", boxes.ToArray());
    }

    /// <summary>The piece of information that the last library call told, through the top panel.</summary>
    public string Info(int index)
    {
        Top(5, index.ToString());
        return this["tbxParam1"];
    }

    /// <summary>The code that a message box shows: "...: 1 - text".</summary>
    public static int Code(string message)
    {
        var text = message.Substring(message.IndexOf(": ") + 2);
        return int.Parse(text.Substring(0, text.IndexOf(' ')));
    }

    public int Open() => Run("cbxAbrir", 0, "btnAbrir");

    /// <summary>Sells the sample item of the Vender Item tab at that quantity and price.</summary>
    public int Sell(string quantity = "1,00", string price = "0,10")
    {
        Pick("cbxVender", 1);
        return Run("cbxVender", 0, "btnVender", "tbxVQtde", quantity, "tbxVVlrUnit", price);
    }

    public int Total(int type = 0, string value = "0,00")
    {
        Get<ComboBox>("cbxTotTpDA").SelectedIndex = type;
        this["tbxTotVlrDA"] = value;
        return Code(Click("btnTotaliza")[0]);
    }

    public int Pay(string method = "Dinheiro", string value = "0,00") =>
        Run("cbxPagamento", 1, "btnPagar", "tbxPgParam0", method, "tbxPgParam1", value);

    /// <summary>Closes with tCFEncerrar; the follow-up rAvisoErro fills the top panel.</summary>
    public int Close() => Run("cbxEncerrar", 1, "btnEncerrar");

    /// <summary>The library's message that the top panel showed after the last Sale.</summary>
    public string Closed;

    /// <summary>A whole sale of one item through the tabs; the number of the note it emitted.</summary>
    public int Sale(string price = "0,10")
    {
        Open();
        Sell("1,00", price);
        Total();
        Pay();
        Close();
        Closed = this["tbxParam1"];
        return int.Parse(Info(1));
    }

    public static string Today => System.DateTime.Now.ToString("dd/MM/yyyy");

    public void Dispose() => Form.Dispose();
}
