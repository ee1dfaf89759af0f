// Stand-in for the regulator (see Program.cs): the profile requests of the HMI's ProfileSelector. ResetProfile (Arg0:
// the profile's edit path) is answered with the profile's defaults from SelviVex.Model's DataModel, marked Reset, for that edit
// copy (its own profile stays as saved until the HMI saves the reset one); CopyToAll (Arg0: the profile's path, Arg1:
// the profile) keeps that profile in place of every operator profile (Profile1..N) beside it, each keeping its number.
using System;
using Kernel.Message;
using SelviVex.Model;

namespace Regulator
{
    internal static class ProfileCommands
    {
        private static string SavedPath(Composite request)
        {
            string path = (string)request.Properties["Arg0"];
            return path.StartsWith("Edit.") ? path.Substring("Edit.".Length) : path;
        }

        /// <summary>The DeliveryModel of the path asked for, holding the defaults of its profile with the Reset status.</summary>
        public static Composite Reset(Composite request)
        {
            FrameBase defaults = (FrameBase)DataModel.Model.GetValue(SavedPath(request));
            if (defaults.Properties.ContainsKey("Status"))
                defaults.Properties["Status"] = (int)ProfileStatus.Reset;
            Composite answer = new Composite("DeliveryModel");
            answer.Properties.Add("Path", (string)request.Properties["Arg0"]);
            answer.Add("Model", defaults);
            return answer;
        }

        /// <summary>Keeps the profile sent as each numbered profile (1..N) beside it; returns the path of their parent.</summary>
        public static string CopyToAll(RegulatorModels models, Composite request)
        {
            string path = SavedPath(request);
            string parent = path.Substring(0, path.LastIndexOf('.'));
            Composite profile = (Composite)request["Arg1"];
            foreach (FrameBase sibling in (Composite)models.Get(parent))
            {
                if (!(sibling is Composite) || !sibling.Name.StartsWith("Profile") || !sibling.Properties.ContainsKey("Number") || Convert.ToInt32(sibling.Properties["Number"]) < 1)
                    continue;
                Composite copy = (Composite)profile.Copy();
                copy.Properties["Number"] = sibling.Properties["Number"];
                models.Set(parent + "." + sibling.Name, copy);
            }
            return parent;
        }
    }
}
