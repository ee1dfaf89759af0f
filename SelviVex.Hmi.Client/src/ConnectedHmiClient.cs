/*
 * Online HMI client that differs from BaseHmiClient only in reporting IsOffLineMode as false.
 */
using System.Net.Sockets;
using System.Xml.XPath;
using Kernel.Message;
using SelviVex.LogPackage;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Model;

namespace SelviVex.Hmi.Client
{
	class ConnectedHmiClient : BaseHmiClient
	{
        #region Constructors

        public ConnectedHmiClient()
        {

        }

        #endregion Constructors

        #region Properties

        public override bool IsOffLineMode
        {
            get { return false; }
        }

        #endregion Properties
    }
}
