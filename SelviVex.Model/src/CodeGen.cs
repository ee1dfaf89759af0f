/*
 * Declares two marker attributes: one for classes only, and one for methods only that carries a
 * name string.
 */
using System;

namespace SelviVex.Model
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CodeGenClassAttribute : Attribute
    {
        public CodeGenClassAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CodeGenMethodAttribute : Attribute
    {
        private string _name;

        public string Name
        {
            get { return this._name; }
        }

        /// <summary>
        /// The name is stored as given, null included, and has no setter, so it cannot change
        /// afterwards.
        /// </summary>
        public CodeGenMethodAttribute(string name)
        {
            this._name = name;
        }
    }
}
