/*
 * Holds the settings of an overcurrent relay: dial time multiplier, long-time pickup tap,
 * instantaneous current, its delay and breaker response. The values come either from a
 * "RelayParameters" model collection or from constructor arguments. Each constructor then copies
 * every public double property into a name-to-value dictionary, which GetParameters hands out for
 * generic use.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using SelviVex.Data.Entities;
using Kernel.Message;

namespace SelviVex.Hmi
{
	/// <summary>
  ///  TCC Data object, which defines the device response to various conditions.
	/// </summary>
	public class OvercurrentRelay : IOvercurrentRelay
	{
		private double _dialTimeMultiplier;
    private double _lTPUTapPickUp;
    private double _instantaneous;
    private double _instantaneousDelay;
    private double _breakerResponse;
    private Dictionary<string, double> _parameters = new Dictionary<string, double>();

    public OvercurrentRelay(Collection model)
    {
      if (model == null) { throw new ArgumentNullException("model"); }
      // Any other collection name is rejected before a value is read.
      if (!model.Name.Equals("RelayParameters")) { throw new ArgumentException("No valid model name: " + model.Name); }

      // Get the values from the collection
      _dialTimeMultiplier = (double)model["DialTimeMultiplier"];
      // Each value is unboxed as double, so an entry stored as any other numeric type throws
      // InvalidCastException.
      _lTPUTapPickUp = (double)model["LTPUTapPickUp"];
      _instantaneous = (double)model["Instantaneous"];
      _instantaneousDelay = (double)model["InstantaneousDelay"];
      _breakerResponse = (double)model["BreakerResponse"];

      // Must run after the fields are set, because it reads them back through the public getters.
      CollectParameters();
    }
    
    public OvercurrentRelay(double DialTimeMultiplier, double LTPUTapPickUp, double Instantaneous, double InstantaneousDelay, double BreakerResponse)
		{
      this._dialTimeMultiplier = DialTimeMultiplier;
      this._lTPUTapPickUp = LTPUTapPickUp;
      this._instantaneous = Instantaneous;
      this._instantaneousDelay = InstantaneousDelay;
      this._breakerResponse = BreakerResponse;
      
      CollectParameters();
		}

    private void CollectParameters()
    {
      _parameters.Clear();
      // GetType() gives the runtime type, so double properties added by a subclass are collected
      // as well. Here the five getters give five entries keyed by property name, so the
      // "Instantaneous" value is stored under "InstantaneousCurrent".
      PropertyInfo[] properties = GetType().GetProperties();
      foreach(PropertyInfo property in properties)
      {
        // All values are double
        if(property.PropertyType == typeof(double))
        {
          _parameters.Add(property.Name, (double)property.GetValue(this, null));
        }
      }
    }

    #region IOvercurrentRelay Members
    public double DialTimeMultiplier { get { return _dialTimeMultiplier; } }
    public double LTPUTapPickUp { get { return _lTPUTapPickUp; } }
    public double InstantaneousCurrent { get { return _instantaneous; } }
    public double InstantaneousCurrentDelay { get { return _instantaneousDelay; } }
    public double BreakerResponse { get { return _breakerResponse; } }
    public IDictionary<string, double> GetParameters()
    {
      // Returns the live dictionary, not a copy; changes made by a caller are seen by later
      // callers but do not change the properties.
      return _parameters;
    }

    public double GetCurrent(double iipu)
    {
      throw new NotSupportedException();
    }
    #endregion
  }
}
