/*
 * A package over raw sample bytes with no timing of its own. It adds cropping by index, cloning
 * and export to a Composite model on top of BasePackage.
 */
using System;
using System.Xml;
using Kernel.Message;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Base Package to manipulate raw data.
    /// </summary>
    public class Package : BasePackage
    {
        #region Constructors

        /// <summary>
        /// Constructor to create a package from raw data.
        /// </summary>
        /// <param name="version">Version of definition.</param>
        /// <param name="definition">Xml Schema format information.</param>
        public Package(Int32 version, PackageDefinition definition, byte[] rawData)
            : base(version, definition, rawData)
        { }

        public Package(Int32 version, PackageDefinition definition, UInt16[] data)
            : base(version, definition, data)
        { }

        public Package(Composite model)
            : base(model)
        { }

        public Package(IPackage pack)
            : base(pack)
        { }
        #endregion

        #region Ipackage Members

        /// <summary>
        /// The cropped package gets its own copy of the definition, so disposing one package's
        /// definition leaves the other's intact.
        /// </summary>
        public override IPackage GetPackage(Int64 from, Int64 to)
        {
            Int64 totalSamples = 0;
            Byte[] rawData = CropRawData(from, to, out totalSamples);

            return new Package(Version, new PackageDefinition(Definition), rawData);
        }

        public override object Clone()
        {
            return new Package(this);
        }

        /// <summary>
        /// The model holds Version, the definition's XML text and the raw bytes as a Binary child
        /// named RawData, which is enough to rebuild the package through the Composite constructor.
        /// </summary>
        public override Composite ToModel()
        {
            Composite model = new Composite();

            model.Properties.Add("Version", Version);
            model.Properties.Add("Definition", Definition.XmlDefinition);

            Binary dataBin = new Binary();
            dataBin.Memory = RawData;
            model.Add("RawData", dataBin);

            return model;
        }
        #endregion
    }
}
