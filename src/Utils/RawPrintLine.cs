/*
 * Describes one line of a raw printer job: its text, alignment and font weight, how far to feed
 * after printing, and whether to feed and cut. RawPrinterHelper.PrintLines turns these settings
 * into ESC control codes sent before and after the text.
 */
#region Using Directives

using System;

#endregion

namespace MileLio.Commons.Utils
{
  public class RawPrintLine
  {
    /// <summary>
    /// Con cuantos LINE FEED se debe avansar despues de imprimir la linea
    /// </summary>
    
    private int _FeedAfter;
    private string _Text;
    private PrintAlignment _Alignment;
    private FontWeigth _FontWeigth;
    private bool _TotalFeedAfter;

    /// <summary>
    /// PrintLines sends ESC J followed by this count cast to a single char, and only when the count
    /// is above zero.
    /// </summary>
    public int FeedAfter { get => _FeedAfter; set => _FeedAfter = value; }
    public string Text { get => _Text; set => _Text = value; }
    public PrintAlignment Alignment { get => _Alignment; set => _Alignment = value; }
    public FontWeigth FontWeigth { get => _FontWeigth; set => _FontWeigth = value; }
    public bool TotalFeedAfter { get => _TotalFeedAfter; set => _TotalFeedAfter = value; }

    //
    // métodos de instancia
    //

    public RawPrintLine(string text, PrintAlignment alignment = PrintAlignment.IZQUIERDA, FontWeigth weigth = FontWeigth.NORMAL, int feed = 0, bool totalFeed = false)
    {
      Text = text;
      Alignment = alignment;
      FontWeigth = weigth;
      FeedAfter = feed;
      TotalFeedAfter = totalFeed;
    }

    private string TransformText(string text)
    {
      return text.Replace("´", "'");
    }
  }
}
