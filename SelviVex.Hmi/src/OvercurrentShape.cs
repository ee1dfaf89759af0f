/*
 * Names one curve shape of an overcurrent standard and holds its formula text. A shape's identity
 * is its name plus its standard: Equals accepts any IOvercurrentShape with the same pair, and the
 * hash combines the same two values. Formula stays editable and plays no part in either.
 */
using System;
using SelviVex.Data.Entities;

namespace SelviVex.Hmi
{
  public class OvercurrentShape : IOvercurrentShape
  {
    private string _name;
    private string _formula;
    private IOvercurrentStandard _standard;

    public OvercurrentShape(IOvercurrentStandard standard, string name, string formula)
    {
      _standard = standard;
      _name = name;
      _formula = formula;
    }

    #region IOvercurrentShape Members

    public IOvercurrentStandard Standard
    {
      get { return _standard; }
    }

    public string Name
    {
      get { return _name; }
    }

    public string Formula
    {
      get { return _formula; }
      // Formula can change without changing equality or the hash, so a shape keeps its place in
      // hashed collections.
      set { _formula = value; }
    }

    #endregion

    public override string ToString()
    {
      return _name;
    }

    public override bool Equals(object obj)
    {
      if (obj != null && obj is IOvercurrentShape)
      {
        IOvercurrentShape shape = obj as IOvercurrentShape;
        return _name.Equals(shape.Name) && _standard.Equals(shape.Standard);
      }
      return false;
    }

    /// <summary>
    /// The hash is derived from Name and Standard, so shapes that are equal hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      int nameHash = _name != null ? _name.GetHashCode() : 0;
      int standardHash = _standard != null ? _standard.GetHashCode() : 0;
      // With a name hash of 1 and a standard hash of 2, this gives 397 ^ 2 = 399; unchecked lets
      // the product wrap instead of throwing in a checked build.
      return unchecked(nameHash * 397) ^ standardHash;
    }
  }
}
