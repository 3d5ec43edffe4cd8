/*
 * Exposes the static UnityEngine.MasterServer API as visual logic blocks. Get blocks supply
 * ipAddress, port, updateRate and dedicatedServer on request, and Set blocks assign them when
 * entered. Do blocks call RequestHostList, PollHostList, RegisterHost, UnregisterHost and
 * ClearHostList. Every block reads or writes process-wide state on MasterServer itself, so a Set
 * block changes what any Get block reports afterwards. Get blocks have no entry trigger; their
 * value comes from a callback named in the ParameterEvents attribute. Set and Do blocks do their
 * work first and only then fire their triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [VisualLogicBlock("ipAddress", "UnityEngine/MasterServer", ParentName="MasterServer Get"), VisualLogicBlockDescription("Return ipAddress (String) property of MasterServer")]
    public class MasterServeripAddressGet : LogicBlock
    {
        /// <summary>
        /// The OnGetValueDelegate string names the method below, so the two must be renamed
        /// together. The block reads the value from MasterServer each time the callback runs and
        /// keeps no copy.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate="ipAddressOut_onGetValue")]
        public Variable ipAddress;

        public void ipAddressOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.MasterServer.ipAddress;
        }
    }

    [VisualLogicBlock("ipAddress", "UnityEngine/MasterServer", ParentName="MasterServer Set"), VisualLogicBlockDescription("Sets ipAddress (String) property of MasterServer")]
    public class MasterServeripAddressSet : LogicBlock
    {
        public Variable ipAddress;

        [EntryTrigger]
        public void In()
        {
            // This is a reference cast, so a null input is passed through as a null address. A
            // value of another type throws InvalidCastException before any trigger fires.
            UnityEngine.MasterServer.ipAddress = (string) this.ipAddress.Value;
            // The default trigger fires before the custom ones, and both run only after the
            // property has been assigned.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true so the block counts as using custom triggers, in line with the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            // Exit is the only output trigger registered for this block.
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("port", "UnityEngine/MasterServer", ParentName="MasterServer Get"), VisualLogicBlockDescription("Return port (Int32) property of MasterServer")]
    public class MasterServerportGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="portOut_onGetValue")]
        public Variable port;

        public void portOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.MasterServer.port;
        }
    }

    [VisualLogicBlock("port", "UnityEngine/MasterServer", ParentName="MasterServer Set"), VisualLogicBlockDescription("Sets port (Int32) property of MasterServer")]
    public class MasterServerportSet : LogicBlock
    {
        public Variable port;

        [EntryTrigger]
        public void In()
        {
            // (int) is an unboxing cast, so the input must hold a boxed Int32 exactly. A boxed
            // long, a float or null throws instead of converting: 25000L fails, while 25000
            // succeeds.
            UnityEngine.MasterServer.port = (int) this.port.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("updateRate", "UnityEngine/MasterServer", ParentName="MasterServer Get"), VisualLogicBlockDescription("Return updateRate (Int32) property of MasterServer")]
    public class MasterServerupdateRateGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="updateRateOut_onGetValue")]
        public Variable updateRate;

        public void updateRateOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.MasterServer.updateRate;
        }
    }

    [VisualLogicBlock("updateRate", "UnityEngine/MasterServer", ParentName="MasterServer Set"), VisualLogicBlockDescription("Sets updateRate (Int32) property of MasterServer")]
    public class MasterServerupdateRateSet : LogicBlock
    {
        public Variable updateRate;

        [EntryTrigger]
        public void In()
        {
            // The input must meet the same exact-Int32 rule as the port setter, and the new rate
            // applies to MasterServer globally.
            UnityEngine.MasterServer.updateRate = (int) this.updateRate.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("dedicatedServer", "UnityEngine/MasterServer", ParentName="MasterServer Get"), VisualLogicBlockDescription("Return dedicatedServer (Boolean) property of MasterServer")]
    public class MasterServerdedicatedServerGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate="dedicatedServerOut_onGetValue")]
        public Variable dedicatedServer;

        public void dedicatedServerOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.MasterServer.dedicatedServer;
        }
    }

    [VisualLogicBlock("dedicatedServer", "UnityEngine/MasterServer", ParentName="MasterServer Set"), VisualLogicBlockDescription("Sets dedicatedServer (Boolean) property of MasterServer")]
    public class MasterServerdedicatedServerSet : LogicBlock
    {
        public Variable dedicatedServer;

        [EntryTrigger]
        public void In()
        {
            // (bool) unboxes, so a null input throws rather than being read as false.
            UnityEngine.MasterServer.dedicatedServer = (bool) this.dedicatedServer.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("RequestHostList", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.RequestHostList()\r\n\r\nInput parameters:\r\n - gameTypeName (String)\r\n\r\nOutput parameters:\r\n - gameTypeName (String)\r\n")]
    public class MasterServerRequestHostListDo : LogicBlock
    {
        /// <summary>
        /// The In/Out pair lets the game type name flow on to later blocks unchanged.
        /// </summary>
        public Variable gameTypeNameIn;
        public Variable gameTypeNameOut;

        [EntryTrigger]
        public void In()
        {
            // The call returns no list; the host list is read separately through the PollHostList
            // block.
            UnityEngine.MasterServer.RequestHostList((string) this.gameTypeNameIn.Value);
            // The copy happens after the call, so the output mirrors exactly the name that was
            // requested.
            this.gameTypeNameOut.Value = this.gameTypeNameIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("PollHostList", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.PollHostList()\r\n\r\nOutput parameters:\r\n - result (HostData[])\r\n")]
    public class MasterServerPollHostListDo : LogicBlock
    {
        /// <summary>
        /// Receives the HostData[] array returned by PollHostList as is.
        /// </summary>
        public Variable result;

        [EntryTrigger]
        public void In()
        {
            // Each entry overwrites the previous result rather than appending to it.
            this.result.Value = UnityEngine.MasterServer.PollHostList();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("RegisterHost", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.RegisterHost()\r\n\r\nInput parameters:\r\n - gameTypeName (String)\r\n - gameName (String)\r\n - comment (String)\r\n\r\nOutput parameters:\r\n - gameTypeName (String)\r\n - gameName (String)\r\n - comment (String)\r\n")]
    public class MasterServerRegisterHostDo : LogicBlock
    {
        /// <summary>
        /// The fields come in In/Out pairs, and each Out receives its In value after RegisterHost
        /// returns.
        /// </summary>
        public Variable commentIn;
        public Variable commentOut;
        public Variable gameNameIn;
        public Variable gameNameOut;
        public Variable gameTypeNameIn;
        public Variable gameTypeNameOut;

        [EntryTrigger]
        public void In()
        {
            // Arguments are passed as game type, game name, comment, which is the order of the
            // three-argument overload.
            UnityEngine.MasterServer.RegisterHost((string) this.gameTypeNameIn.Value, (string) this.gameNameIn.Value, (string) this.commentIn.Value);
            this.gameTypeNameOut.Value = this.gameTypeNameIn.Value;
            this.gameNameOut.Value = this.gameNameIn.Value;
            this.commentOut.Value = this.commentIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    /// <summary>
    /// Shares the RegisterHost label and category with the block above; only the parameter list in
    /// its description and the missing comment input differ.
    /// </summary>
    [VisualLogicBlock("RegisterHost", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.RegisterHost()\r\n\r\nInput parameters:\r\n - gameTypeName (String)\r\n - gameName (String)\r\n\r\nOutput parameters:\r\n - gameTypeName (String)\r\n - gameName (String)\r\n")]
    public class MasterServerRegisterHostDo1 : LogicBlock
    {
        public Variable gameNameIn;
        public Variable gameNameOut;
        public Variable gameTypeNameIn;
        public Variable gameTypeNameOut;

        [EntryTrigger]
        public void In()
        {
            // Calls the two-argument overload, which takes no comment.
            UnityEngine.MasterServer.RegisterHost((string) this.gameTypeNameIn.Value, (string) this.gameNameIn.Value);
            this.gameTypeNameOut.Value = this.gameTypeNameIn.Value;
            this.gameNameOut.Value = this.gameNameIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("UnregisterHost", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.UnregisterHost()\r\n\r\n")]
    public class MasterServerUnregisterHostDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            // Takes no inputs and writes no outputs; the block only calls UnregisterHost and fires
            // its triggers.
            UnityEngine.MasterServer.UnregisterHost();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }

    [VisualLogicBlock("ClearHostList", "UnityEngine/MasterServer", ParentName="MasterServer Do"), VisualLogicBlockDescription("MasterServer.ClearHostList()\r\n\r\n")]
    public class MasterServerClearHostListDo : LogicBlock
    {
        [EntryTrigger]
        public void In()
        {
            // Discards the host list held by MasterServer; the block has no input or output
            // values.
            UnityEngine.MasterServer.ClearHostList();
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
    }
}
