/*
 * An assembly-level attribute, at most one per assembly, holding two independent flags.
 * GetFlagValue returns the constructor's status. Enabled starts true and can be set as a named
 * argument without touching status.
 */
using System;
using System.Runtime.InteropServices;

namespace WelraVex
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    [ComVisible(true)]
    internal sealed class EnabledFlagAttribute : Attribute
    {
        private bool _status;
        private bool _openAsReadOnly;

        public EnabledFlagAttribute(bool status)
        {
            _status = status;
            _openAsReadOnly = true;
        }

        public bool GetFlagValue()
        {
            return _status;
        }

        public bool Enabled
        {
            set
            {
                _openAsReadOnly = value;
            }

            get
            {
                return _openAsReadOnly;
            }
        }
    }
}
