/*
 * Receives commands from other local services over .NET remoting and turns them into Composite
 * messages posted to the single ConnectionManager instance. Execute chooses a case by the command
 * string. Each accepted case builds or forwards a Composite and hands it to PostMessage. Query
 * never returns a value. The service registers this type in Singleton mode, so one object handles
 * every caller.
 */
namespace SelviVex.Win.ConnMgr
{
	using System;
	using System.Runtime.Remoting;
	using SelviVex.Win.Ipc;
	using Kernel.Message;

	// The ConnMgrRemote service is .NET remoting service for inter service
	// communication.
	public class ConnMgrRemote : MarshalByRefObject, IRemoteObj
	{
		#region IRemoteObj Members

		public void Execute(string command)
		{
			// The empty array means "UpgradeMessage" and "DiagnosticsMessage" throw here, while
			// "SendUpgradeLog" does nothing.
			Execute(command, new object[]{});
		}

		public void Execute(string command, params System.Object[] args)
		{
            switch (command)
            {
                case "UpgradeMessage":
                    {
                        // Only a string first argument is used and any extra arguments are
                        // ignored; a null first argument fails the type test and throws.
                        if (args.Length >= 1 && args[0] is string)
                        {
                            Composite message = new Composite("UpgradeMessage");
                            message.Properties["Message"] = (string)args[0];
                            ConnectionManager.Instance.PostMessage(message);
                        }
                        else
                        {
                            throw new Exception("The method or operation is not implemented.");
                        }
                    }
                    break;

                case "DiagnosticsMessage":
                    {
                        // Expected order: priority, timestamp, module, message and an optional
                        // internal-data string. For example, (2, time, "Upd", "text") posts with
                        // InternalData empty.
                        if (args.Length >= 4)
                        {
                            // Unboxing needs the exact type, so a boxed long priority or a
                            // non-string module makes a cast throw; the catch then drops the
                            // message and the caller sees no error.
                            try
                            {
                                Composite message = new Composite("DiagnosticsMessage");
                                message.Properties["Priority"] = (int)args[0];
                                message.Properties["TimeStamp"] = (DateTime)args[1];
                                message.Properties["Module"] = (string)args[2];
                                message.Properties["Message"] = (string)args[3];
                                message.Properties["InternalData"] = (args.Length >= 5) ? (string)args[4] : string.Empty;
                                ConnectionManager.Instance.PostMessage(message);
                            }
                            catch { }
                        }
                        else
                        {
                            throw new Exception("The method or operation is not implemented.");
                        }
                    }
                    break;

                case "SendUpgradeLog":
                    {
                        try
                        {
                            // The received Composite is posted unchanged; no arguments, or a first
                            // argument of another type, is ignored without error.
                            if (args.Length >= 1 && args[0] is Composite)
                            {
                                Composite message = (Composite)args[0];
                                ConnectionManager.Instance.PostMessage(message);
                            }
                        }
                        catch { }
                    }
                    break;
                    
                default:
                    // Unknown command names throw back to the remote caller.
                    throw new Exception("The method or operation is not implemented.");
            }
		}

		public object Query(string command)
		{
			return Query(command, new object[]{});
		}

		public object Query(string command, params System.Object[] args)
		{			
			// Every query throws, with or without arguments.
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}
}
