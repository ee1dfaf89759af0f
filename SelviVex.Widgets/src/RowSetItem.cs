using System.Drawing;

namespace SelviVex.Widgets
{
  /// <summary>
  /// Represents each drop down item, display String, tag and color.
  /// </summary>
  public class RowSetItem
  {
    /// <summary>
    /// Gets or sets the display text.
    /// </summary>
    public string Text { get; set; }
    
    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    public object Tag { get; set; }
    
    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    public Color Color { get; set; }
    
    public bool IsSelected { get; set; }

    public RowSetItem(object tag, string text, Color color)
    {
      Tag = tag;
      Text = text;
      Color = color;
    }

    /// <summary>
    /// The copy shares the same Tag reference and keeps IsSelected, so it compares equal to the
    /// source.
    /// </summary>
    public RowSetItem Copy()
    {
      return new RowSetItem(this.Tag, this.Text, this.Color)
      {
        IsSelected = this.IsSelected
      };
    }

    /// <summary>
    /// Equality depends only on Tag; Text, Color and IsSelected are ignored.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      RowSetItem rsi = obj as RowSetItem;
      if (rsi == null)
      {
        return false;
      }
      // Tag must be non-null here and in GetHashCode.
      return rsi.Tag.Equals(this.Tag);
    }

    public override int GetHashCode()
    {
      return Tag.GetHashCode();
    }

    public override string ToString()
    {
      // Text must be non-null.
      return Text.ToString();
    }
  }
}
