/*
 * FeatureAttribute is a settings attribute that carries three flags and a label string, with no
 * behaviour of its own. It can be applied several times to almost any target, and derived types do
 * not inherit it. It has no constructor parameters, so its values are set through named arguments
 * on the attribute usage.
 */
using System;
using System.Timers;

/// <summary>
/// Atrybut z ustawieniami funkcji
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(true)]	
[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | 
	AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | 
	AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, 
	AllowMultiple = true,  // multiuse attribute
	Inherited = false)]    // no inheritage
sealed internal class FeatureAttribute : Attribute
{
    /// <summary>
    /// Each of these fields backs the public property of the matching position: Enabled, Required,
    /// Label and Visible. The field names do not match the property names.
    /// </summary>
    private bool _powiadomieniePrzypomnienia;
    private bool _showImediately;
    private string _icon;
    private bool _jestMozliwyFocusNaObiekt;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public FeatureAttribute()
    {
        // Every flag starts as true and Label starts as this resource-style name. A bare [Feature]
        // therefore yields all-true flags, and only the named arguments given in the usage
        // override these defaults.
        this._powiadomieniePrzypomnienia = true;
        this._showImediately = true;
        this._icon = "resources.filenew.ico";
        this._jestMozliwyFocusNaObiekt = true;
    }

    public bool Enabled
    {
        get
        {
            return this._powiadomieniePrzypomnienia;
        }
        set
        {
            this._powiadomieniePrzypomnienia = value;
        }
    }

    public bool Required
    {
        get
        {
            return this._showImediately;
        }
        set
        {
            this._showImediately = value;
        }
    }

    public string Label
    {
        get
        {
            return this._icon;
        }
        set
        {
            this._icon = value;
        }
    }

    public bool Visible
    {
        get
        {
            return this._jestMozliwyFocusNaObiekt;
        }
        set
        {
            this._jestMozliwyFocusNaObiekt = value;
        }
    }

}
