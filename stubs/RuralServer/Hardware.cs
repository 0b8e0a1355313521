// Stand-in for the RuralSystem server: the device paths of the home tab (/hwctrl/*). Powering a
// device only records its state here; nothing is sent to the device.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RuralServer
{
    /// <summary>A registered device; its name is its key in Server.Devices. State is "on" or "off".</summary>
    public class Device
    {
        public string IP { get; set; }
        public string Mac { get; set; }
        public string State { get; set; }
    }

    public partial class Server
    {
        public readonly Dictionary<string, Device> Devices = new Dictionary<string, Device>();

        /// <summary>Every device keyed by name: {"name":{"IP":…,"Mac":…,"State":…}}.</summary>
        [Route("/hwctrl/info")]
        private object DeviceInfo(Call call)
        {
            return Devices;
        }

        /// <summary>Name, IP, Mac; a new device starts "off". A name already registered is refused.</summary>
        [Route("/hwctrl/reg")]
        private object DeviceRegister(Call call)
        {
            string name = call.Text("Name");
            if (name == null || Devices.ContainsKey(name))
                return Fail("name already registered: " + name);
            Devices[name] = new Device { IP = call.Text("IP"), Mac = call.Text("Mac"), State = "off" };
            return Success();
        }

        /// <summary>Sets IP and Mac of the device called Name (the State the client sends is its
        /// display text and is not kept).</summary>
        [Route("/hwctrl/edit")]
        private object DeviceEdit(Call call)
        {
            Device device;
            if (!Devices.TryGetValue(call.Text("Name") ?? "", out device))
                return Fail("no such device");
            device.IP = call.Text("IP");
            device.Mac = call.Text("Mac");
            return Success();
        }

        [Route("/hwctrl/remove")]
        private object DeviceRemove(Call call)
        {
            return Devices.Remove(call.Text("Name") ?? "") ? Success() : Fail("no such device");
        }

        [Route("/hwctrl/on")]
        private object DeviceOn(Call call)
        {
            return Power(call.Text("Name"), "on");
        }

        [Route("/hwctrl/quit")]
        private object DeviceQuit(Call call)
        {
            return Power(call.Text("Name"), "off");
        }

        /// <summary>A device whose MAC is not six hex pairs cannot be reached: flat
        /// {"result":"Invalid Mac Address"} and the state stays.</summary>
        private object Power(string name, string state)
        {
            Device device;
            if (!Devices.TryGetValue(name ?? "", out device))
                return Fail("no such device");
            if (device.Mac == null || !Regex.IsMatch(device.Mac, "^[0-9A-Fa-f]{2}(:[0-9A-Fa-f]{2}){5}$"))
                return new { result = "Invalid Mac Address" };
            device.State = state;
            return Success();
        }
    }
}
