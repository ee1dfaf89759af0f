// Stand-in for the regulator (see Program.cs): one HMI or service connection on the message link.
using System;
using System.Net.Sockets;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Server;
using SelviVex.Model;

namespace Regulator
{
    internal sealed class RegulatorSession : BaseHmiServer
    {
        /// <summary>The furnace kind the log-on answers (Program's --product-type; 0: EAF AC).</summary>
        public static int ProductType;

        private readonly RegulatorHost _host;

        public RegulatorSession(Socket client, RegulatorHost host) : base(client)
        {
            _host = host;
        }

        public bool LoggedOn { get; private set; }

        public override void ProcessMessage(Composite message)
        {
            try
            {
                switch (message.Name)
                {
                    case "Logon":
                    case "Login":
                    case "RegulatorBlockLogon":
                    case "PowerProgramsLogon":
                        PostMessage(LogonResult(message));
                        // The plant's frame as it stands (hydraulics, current, electrodes), which the test permissives read.
                        PostMessage(ModelUpdated("PhysicalFrame"));
                        break;
                    case "Ping":
                        PostMessage(new Composite("PingResponse"));
                        break;
                    case "Select":
                    case "ModelRequest":
                        {
                            string path = (string)message.Properties["Path"];
                            FrameBase model = _host.Models.Get(path);
                            if (model == null)
                            {
                                PostMessage(SpreadMsg("No model at " + path));
                                break;
                            }
                            Composite answer = new Composite("DeliveryModel");
                            answer.Properties.Add("Path", path);
                            answer.Add("Model", model);
                            PostMessage(answer);
                        }
                        break;
                    case "LoadModel":
                        message.Properties["Path"] = message.Properties["Arg0"];
                        goto case "ModelRequest";
                    case "GetModelValidationInfo":
                        // The power programs' validation as the stand-in holds it (it checks no programs itself).
                        message.Properties["Path"] = "PowerProgramValidation";
                        goto case "ModelRequest";
                    case "UpdateModel":
                    case "Save":
                        {
                            string path = (string)message.Properties["Path"];
                            _host.Models.Set(path, message["Model"]);
                            BroadcastModel(path);
                        }
                        break;
                    case "SaveValue":
                        {
                            string path = (string)message.Properties["Path"];
                            _host.Models.SetValue(path, message.Properties["Value"]);
                            BroadcastModel(path.Split('.')[0]);
                        }
                        break;
                    case "ActualVersionRequest":
                    case "GetActualVersion":
                    case "GetRunningVersion":
                    case "GetConfiguration":
                        {
                            Composite answer = new Composite("ActualVersion");
                            answer.Add("Version", new Binary { Memory = _host.Models.Package() });
                            PostMessage(answer);
                        }
                        break;
                    case "ConfigurationClientRequest":
                    case "StoreModelRequest":
                    case "StoreVersion":
                    case "CSM_StoreActualVersion":
                        {
                            // A backup of the models as they are now, kept under a new code name.
                            // The HMI sends the code and the description as Arg0 and Arg1 (ModelManager.StoreVersion).
                            string description = message.Properties.ContainsKey("Arg1") ? Convert.ToString(message.Properties["Arg1"]) : string.Empty;
                            string code = message.Properties.ContainsKey("Arg0") ? Convert.ToString(message.Properties["Arg0"]) : null;
                            Composite answer = new Composite("VersionStored");
                            answer.Properties.Add("Successful", true);
                            string codeName = _host.Models.StoreVersion(code, description);
                            answer.Properties.Add("CodeName", codeName);
                            PostMessage(answer);
                            Console.WriteLine("Regulator stand-in: version {0} stored ({1})", codeName, description);
                        }
                        break;
                    case "ValveTestCommand":
                        _host.Tests.Command((string)((Composite)message["Command"]).Properties["Command"]);
                        break;
                    case "UpdateErrorHistogram":
                        PostMessage(ModelUpdated("ErrorHistogram"));
                        _host.ConnMgr?.Relay(message);
                        break;
                    case "WinUpgrade":
                    case "LanguageUpgrade":
                    case "ResetCustomHistogram":
                        _host.ConnMgr?.Relay(message);
                        break;
                    case "RegenerateSpecialVariablesUpdate":
                        _host.SpecialVariables = (string)message.Properties["Arg0"];
                        goto case "RegenerateSpecialVariables";
                    case "RegenerateSpecialVariables":
                        {
                            Composite answer = new Composite("RegenerateSpecialVariables");
                            answer.Properties.Add("Xml", _host.SpecialVariables);
                            PostMessage(answer);
                        }
                        break;
                    case "FilterSpectrum":
                        PostMessage(FiltersResponse.Answer(_host.Models, message));
                        break;
                    case "UserEvent":
                        PostMessage(TemperatureSamples.Answer(_host));
                        break;
                    case "ResetProfile":
                        PostMessage(ProfileCommands.Reset(message));
                        break;
                    case "CopyToAll":
                        BroadcastModel(ProfileCommands.CopyToAll(_host.Models, message));
                        break;
                    case "CheckTargetCode":
                        _host.Status.Send(StatusPort.InvalidTargetCode);
                        break;
                    case "DateNTP":
                        if (!_host.Status.SetDate(message))
                            goto default;
                        break;
                    case "Signal":
                        if (_host.Heats == null || (string)message.Properties["Signal"] != "EOH")
                            goto default;
                        _host.Heats.EndHeat();
                        break;
                    case "MessageReceived":
                        break;
                    default:
                        Console.WriteLine("Regulator stand-in: request {0} taken, nothing to do", message.Name);
                        break;
                }
            }
            catch (Exception ex)
            {
                PostMessage(SpreadMsg(message.Name + ": " + ex.Message));
            }
        }

        /// <summary>User from the request; the role is the UserRole whose name begins with it (Ope: Operator, Admin: Administrator).</summary>
        private Composite LogonResult(Composite request)
        {
            string user = (string)request.Properties["UserName"];
            string role = UserRole.Operator.ToString();
            foreach (string name in Enum.GetNames(typeof(UserRole)))
                if (!string.IsNullOrEmpty(user) && name.StartsWith(user, StringComparison.OrdinalIgnoreCase))
                    role = name;
            LoggedOn = true;
            Composite result = new Composite(request.Name + "Result");
            result.Properties.Add("Successful", true);
            result.Properties.Add("User", user);
            result.Properties.Add("Role", role);
            result.Properties.Add("SystemVersion", RegulatorModels.SystemVersion);
            result.Properties.Add("RegulatorId", RegulatorModels.RegulatorId);
            result.Properties.Add("ProductType", ProductType);
            result.Properties.Add("CPUType", "stand-in");
            return result;
        }

        private void BroadcastModel(string path)
        {
            _host.Broadcast(ModelUpdated(path));
        }

        private Composite ModelUpdated(string path)
        {
            Composite answer = new Composite("ModelUpdated");
            answer.Properties.Add("Path", path);
            answer.Add("Model", _host.Models.Get(path));
            return answer;
        }

        private static Composite SpreadMsg(string text)
        {
            Composite message = new Composite("SpreadMsg");
            message.Properties.Add("Message", text);
            return message;
        }

        public override void OnDiagnosticRaised(Priority proprity, string message, string innerdata, bool display, bool archive)
        {
            Console.WriteLine("Regulator stand-in: {0} {1}", message, innerdata);
        }
    }
}
