using System;
using System.IO;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Collects raw sample bytes into a memory buffer and turns them into a Package. The builder
    /// owns its definition and disposes it.
    /// </summary>
    public class PackageBuilder : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of <seealso cref="PackageBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="definition"></param>
        /// <param name="rawData"></param>
        public PackageBuilder(Int32 version, PackageDefinition definition, Byte[] rawData)
        {
            // The exception names "xmlDefinition" even though the parameter is called definition.
            if (definition == null)
            {
                throw new ArgumentNullException("xmlDefinition");
            }

            _version = version;
            _definition = definition;

            if (rawData != null)
            {
                _buffer.Write(rawData, 0, rawData.Length);
            }
        }

        /// <summary>
        /// Creates a new instance of <seealso cref="PackageBuilder"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="definition"></param>
        public PackageBuilder(Int32 version, PackageDefinition definition)
            : this(version, definition, null)
        { }

        /// <summary>
        /// Creates a new instance of <seealso cref="PackageBuilder"/> class.
        /// </summary>
        /// <param name="pack"></param>
        public PackageBuilder(IPackage pack)
            : this(pack.Version, new PackageDefinition(pack.Definition), pack.RawData)
        { }
        #endregion

        protected readonly Int32 _version;
        protected readonly PackageDefinition _definition = null;
        protected readonly MemoryStream _buffer = new MemoryStream();

        /// <summary>
        /// Attach new sample to the builder.
        /// </summary>
        /// <param name="rawData"></param>
        public virtual void Attach(Byte[] rawData)
        {
            // The bytes are appended without any length check. Callers must pass whole samples.
            _buffer.Write(rawData, 0, rawData.Length);
        }

        /// <summary>
        /// Returns a new <see cref="IPackage"/> instance
        /// </summary>
        public virtual IPackage ToPackage()
        {
            // ToPackage hands the package its own copy of the definition, so the package outlives
            // Dispose of the builder.
            return new Package(_version, new PackageDefinition(_definition), _buffer.ToArray());
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_buffer != null)
                    _buffer.Dispose();

                // The definition is disposed here, so a definition passed into the constructor
                // should not be shared.
                if (_definition != null)
                    _definition.Dispose();
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
