/*
 * Exposes static methods of UnityEngine.Network as visual logic blocks. Each block's In unboxes
 * its inputs, calls the Network method once, stores any return value in result, copies each input
 * to its matching output, and then fires Exit or TRUE/FALSE; most blocks fire custom triggers
 * after that. Overloads become separate classes with the same block name, the second suffixed 1.
 * None of the blocks catch exceptions, so a failing cast or call ends In before any trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region UnityEngine.Network


    /// <summary>
    /// Network.SetSendingEnabled()
    /// 
    /// Input parameters:
    ///  - group (Int32)
    ///  - enabled (Boolean)
    /// 
    /// Output parameters:
    ///  - group (Int32)
    ///  - enabled (Boolean)
    /// </summary>
	[VisualLogicBlock("SetSendingEnabled", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.SetSendingEnabled()\r\n\r\nInput parameters:\r\n - group (Int32)\r\n - enabled (Boolean)\r\n\r\nOutput parameters:\r\n - group (Int32)\r\n - enabled (Boolean)\r\n")] 
	public class NetworkSetSendingEnabledDo : LogicBlock
	{
		/// <summary>
		/// groupIn and groupOut carry no Parameter attribute, while the enabled variables below
		/// declare bool.
		/// </summary>
		public Variable groupIn;
		public Variable groupOut;
		/// <summary>
		/// Both enabled variables show the display name "enabled"; only the Input and Output kinds
		/// tell them apart.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name="enabled" )]
		public Variable enabledIn;
		[Parameter(VariableType.Output, typeof(bool), Name="enabled" )]
		public Variable enabledOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// SetSendingEnabled returns nothing, so the block's only outputs are the echoed
			// inputs; an empty group or enabled input throws while unboxing.
			Network.SetSendingEnabled((int)this.groupIn.Value, (bool)this.enabledIn.Value);

			// Echoed after the call, so the outputs show the values the call used.
			this.groupOut.Value = this.groupIn.Value;
			this.enabledOut.Value = this.enabledIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        /// <summary>
        /// Opts the block into the custom triggers that In fires after Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.SetSendingEnabled()
    /// 
    /// Input parameters:
    ///  - player (NetworkPlayer)
    ///  - group (Int32)
    ///  - enabled (Boolean)
    /// 
    /// Output parameters:
    ///  - player (NetworkPlayer)
    ///  - group (Int32)
    ///  - enabled (Boolean)
    /// </summary>
	[VisualLogicBlock("SetSendingEnabled", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.SetSendingEnabled()\r\n\r\nInput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - group (Int32)\r\n - enabled (Boolean)\r\n")] 
	public class NetworkSetSendingEnabledDo1 : LogicBlock
	{
		/// <summary>
		/// In unboxes this into the NetworkPlayer struct, so an empty input throws
		/// NullReferenceException and any other type throws InvalidCastException.
		/// </summary>
		public Variable playerIn;
		public Variable playerOut;
		public Variable groupIn;
		public Variable groupOut;
		[Parameter(VariableType.Input, typeof(bool), Name="enabled" )]
		public Variable enabledIn;
		[Parameter(VariableType.Output, typeof(bool), Name="enabled" )]
		public Variable enabledOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This overload limits the change to one player and group, where
			// NetworkSetSendingEnabledDo passes only a group.
			Network.SetSendingEnabled((NetworkPlayer)this.playerIn.Value, (int)this.groupIn.Value, (bool)this.enabledIn.Value);

			this.playerOut.Value = this.playerIn.Value;
			this.groupOut.Value = this.groupIn.Value;
			this.enabledOut.Value = this.enabledIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.TestConnection()
    /// 
    /// Input parameters:
    ///  - forceTest (Boolean)
    /// 
    /// Output parameters:
    ///  - forceTest (Boolean)
    ///  - result (ConnectionTesterStatus)
    /// </summary>
	[VisualLogicBlock("TestConnection", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.TestConnection()\r\n\r\nInput parameters:\r\n - forceTest (Boolean)\r\n\r\nOutput parameters:\r\n - forceTest (Boolean)\r\n - result (ConnectionTesterStatus)\r\n")] 
	public class NetworkTestConnectionDo : LogicBlock
	{
		public Variable forceTestIn;
		public Variable forceTestOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The ConnectionTesterStatus value is stored boxed; result has no Parameter attribute,
			// so no type is declared for it here.
			this.result.Value = Network.TestConnection((bool)this.forceTestIn.Value);

			// forceTest is echoed after the call, so the output reflects the flag the test was run
			// with.
			this.forceTestOut.Value = this.forceTestIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.TestConnection()
    /// 
    /// Output parameters:
    ///  - result (ConnectionTesterStatus)
    /// </summary>
	[VisualLogicBlock("TestConnection", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.TestConnection()\r\n\r\nOutput parameters:\r\n - result (ConnectionTesterStatus)\r\n")] 
	public class NetworkTestConnectionDo1 : LogicBlock
	{
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The parameterless overload, so this block has no inputs to unbox or echo.
			this.result.Value = Network.TestConnection();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.TestConnectionNAT()
    /// 
    /// Input parameters:
    ///  - forceTest (Boolean)
    /// 
    /// Output parameters:
    ///  - forceTest (Boolean)
    ///  - result (ConnectionTesterStatus)
    /// </summary>
	[VisualLogicBlock("TestConnectionNAT", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.TestConnectionNAT()\r\n\r\nInput parameters:\r\n - forceTest (Boolean)\r\n\r\nOutput parameters:\r\n - forceTest (Boolean)\r\n - result (ConnectionTesterStatus)\r\n")] 
	public class NetworkTestConnectionNATDo : LogicBlock
	{
		public Variable forceTestIn;
		public Variable forceTestOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same shape as NetworkTestConnectionDo, but it calls TestConnectionNAT and stores
			// that status.
			this.result.Value = Network.TestConnectionNAT((bool)this.forceTestIn.Value);

			this.forceTestOut.Value = this.forceTestIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.TestConnectionNAT()
    /// 
    /// Output parameters:
    ///  - result (ConnectionTesterStatus)
    /// </summary>
	[VisualLogicBlock("TestConnectionNAT", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.TestConnectionNAT()\r\n\r\nOutput parameters:\r\n - result (ConnectionTesterStatus)\r\n")] 
	public class NetworkTestConnectionNATDo1 : LogicBlock
	{
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Parameterless overload, matching NetworkTestConnectionDo1.
			this.result.Value = Network.TestConnectionNAT();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


    /// <summary>
    /// Network.HavePublicAddress()
    /// 
    /// Output parameters:
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("HavePublicAddress", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescriptionAttribute("Network.HavePublicAddress()\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")] 
	public class NetworkHavePublicAddressDo : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(bool), Name="result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE replace Exit, so the result of HavePublicAddress picks the path.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			this.result.Value = Network.HavePublicAddress();

			// A true result takes the unnamed ActivateTrigger() call and false fires FALSE by
			// name; no custom triggers are fired.
			if ((bool)this.result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	#endregion
}
