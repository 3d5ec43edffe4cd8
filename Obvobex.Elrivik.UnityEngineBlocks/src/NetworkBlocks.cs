/*
 * Wraps calls on Unity's legacy UnityEngine.Network API as visual logic blocks, one class per call
 * shape, each listed under "UnityEngine/Network" with the parent "Network Do". Every block follows
 * the same path: OnInitializeDefaultData registers one output trigger named "Exit". The
 * [EntryTrigger] method In casts each input Variable's Value to the API's parameter type, makes
 * the call, stores any return value in result, copies each input to its matching Out variable, and
 * then calls ActivateTrigger and ActivateCustomTriggers. GetUseCustomTriggers returns true in
 * every class, and no class has static fields, so the only state the blocks touch in common is
 * Unity's networking state.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Connects using an array of address strings and a port. The Connect blocks that follow keep
	/// this same flow and differ only in the arguments passed and the pass-through variables they
	/// carry.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - IPs (String[])
 - remotePort (Int32)

Output parameters:
 - IPs (String[])
 - remotePort (Int32)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo2 : LogicBlock
	{
		/// <summary>
		/// Cast to string[] in In. Because that is a reference cast, null passes through to Connect
		/// unchanged, while a value of any other type throws InvalidCastException before Connect
		/// runs.
		/// </summary>
		public Variable IPsIn;
		public Variable IPsOut;
		/// <summary>
		/// Unboxed to Int32 in In, so it must hold a boxed int. A boxed long or short throws
		/// InvalidCastException instead of converting, and null throws NullReferenceException.
		/// </summary>
		public Variable remotePortIn;
		public Variable remotePortOut;
		/// <summary>
		/// Receives the boxed NetworkConnectionError returned by Connect. It is written before the
		/// pass-through outputs and before either trigger call.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers the single output trigger "Exit". Every block in this file makes the same
		/// registration.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// If a cast or Connect itself throws, nothing below runs: the Out variables keep their
			// previous values and neither trigger method is called.
			result.Value = UnityEngine.Network.Connect((System.String[]) IPsIn.Value, (System.Int32) remotePortIn.Value);
			// Plain reference assignment, so IPsOut holds the same array instance as IPsIn, and a
			// change made through one is visible through the other.
			IPsOut.Value = IPsIn.Value;
			remotePortOut.Value = remotePortIn.Value;
			// Called only after every output has been written, so result and the pass-through
			// values are already set when the triggers activate. ActivateCustomTriggers follows
			// immediately.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In. Every block in this
		/// file returns true.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Same flow as the address-and-port block, with a password passed as the third argument to
	/// Connect.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - IPs (String[])
 - remotePort (Int32)
 - password (String)

Output parameters:
 - IPs (String[])
 - remotePort (Int32)
 - password (String)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo3 : LogicBlock
	{
		public Variable IPsIn;
		public Variable IPsOut;
		public Variable remotePortIn;
		public Variable remotePortOut;
		/// <summary>
		/// Cast to string, so null reaches Connect as null, and a non-string value throws
		/// InvalidCastException before the call.
		/// </summary>
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Network.Connect((System.String[]) IPsIn.Value, (System.Int32) remotePortIn.Value, (System.String) passwordIn.Value);
			IPsOut.Value = IPsIn.Value;
			remotePortOut.Value = remotePortIn.Value;
			// Written after Connect returns, so passwordOut holds the same string that was passed
			// in.
			passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Connects with a single GUID string instead of addresses and a port. result again receives
	/// the returned NetworkConnectionError.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - GUID (String)

Output parameters:
 - GUID (String)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo4 : LogicBlock
	{
		public Variable GUIDIn;
		public Variable GUIDOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// GUIDIn uses a reference cast, so a null value is handed to Connect unchanged. How
			// Connect treats that is left to Unity.
			result.Value = UnityEngine.Network.Connect((System.String) GUIDIn.Value);
			GUIDOut.Value = GUIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUID-and-password variant. In passes the GUID first and the password second.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - GUID (String)
 - password (String)

Output parameters:
 - GUID (String)
 - password (String)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo5 : LogicBlock
	{
		public Variable GUIDIn;
		public Variable GUIDOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Network.Connect((System.String) GUIDIn.Value, (System.String) passwordIn.Value);
			GUIDOut.Value = GUIDIn.Value;
			passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Connects using a HostData object taken from the single hostData input.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - hostData (HostData)

Output parameters:
 - hostData (HostData)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo6 : LogicBlock
	{
		public Variable hostDataIn;
		public Variable hostDataOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// HostData is a class, so the cast accepts either a HostData instance or null. Any
			// other type throws InvalidCastException and leaves the outputs untouched.
			result.Value = UnityEngine.Network.Connect((UnityEngine.HostData) hostDataIn.Value);
			hostDataOut.Value = hostDataIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// HostData-and-password variant of the block above, with the same cast rules for each
	/// argument.
	/// </summary>
	[VisualLogicBlock("Connect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Connect()

Input parameters:
 - hostData (HostData)
 - password (String)

Output parameters:
 - hostData (HostData)
 - password (String)
 - result (NetworkConnectionError)
")]
	public class NetworkConnectDo7 : LogicBlock
	{
		public Variable hostDataIn;
		public Variable hostDataOut;
		public Variable passwordIn;
		public Variable passwordOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Network.Connect((UnityEngine.HostData) hostDataIn.Value, (System.String) passwordIn.Value);
			hostDataOut.Value = hostDataIn.Value;
			passwordOut.Value = passwordIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Disconnects, passing an explicit timeout value through to Unity.
	/// </summary>
	[VisualLogicBlock("Disconnect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Disconnect()

Input parameters:
 - timeout (Int32)

Output parameters:
 - timeout (Int32)
")]
	public class NetworkDisconnectDo : LogicBlock
	{
		/// <summary>
		/// The Parameter attribute declares the variable's direction, type and display name. The
		/// input and output share the name "timeout" and are told apart by their VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Int32), Name="timeout")]
		public Variable timeoutIn;

		[Parameter(VariableType.Output, typeof(System.Int32), Name="timeout")]
		public Variable timeoutOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// timeoutIn is unboxed to Int32, so it must hold a boxed int. Null throws
			// NullReferenceException before Disconnect is called.
			UnityEngine.Network.Disconnect((System.Int32) timeoutIn.Value);
			timeoutOut.Value = timeoutIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Parameterless Disconnect. The block has no variables, so In only makes the call and then
	/// activates the triggers.
	/// </summary>
	[VisualLogicBlock("Disconnect", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Disconnect()

")]
	public class NetworkDisconnectDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Network.Disconnect();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Closes the connection to one NetworkPlayer, optionally sending a disconnection notification.
	/// </summary>
	[VisualLogicBlock("CloseConnection", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.CloseConnection()

Input parameters:
 - target (NetworkPlayer)
 - sendDisconnectionNotification (Boolean)

Output parameters:
 - target (NetworkPlayer)
 - sendDisconnectionNotification (Boolean)
")]
	public class NetworkCloseConnectionDo : LogicBlock
	{
		public Variable targetIn;
		public Variable targetOut;
		public Variable sendDisconnectionNotificationIn;
		public Variable sendDisconnectionNotificationOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// NetworkPlayer and Boolean are value types, so each input must hold a boxed value of
			// exactly that type. Null in either throws before any connection is closed.
			UnityEngine.Network.CloseConnection((UnityEngine.NetworkPlayer) targetIn.Value, (System.Boolean) sendDisconnectionNotificationIn.Value);
			targetOut.Value = targetIn.Value;
			sendDisconnectionNotificationOut.Value = sendDisconnectionNotificationIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Has no inputs. Each run of In calls AllocateViewID once and overwrites result with the newly
	/// returned NetworkViewID.
	/// </summary>
	[VisualLogicBlock("AllocateViewID", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.AllocateViewID()

Output parameters:
 - result (NetworkViewID)
")]
	public class NetworkAllocateViewIDDo : LogicBlock
	{
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Network.AllocateViewID();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Instantiates a prefab over the network at a given position and rotation, in a given group,
	/// returning the created object in result.
	/// </summary>
	[VisualLogicBlock("Instantiate", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Instantiate()

Input parameters:
 - prefab (Object)
 - position (Vector3)
 - rotation (Quaternion)
 - group (Int32)

Output parameters:
 - prefab (UnityEngine.Object)
 - position (Vector3)
 - rotation (Quaternion)
 - group (Int32)
 - result (UnityEngine.Object)
")]
	public class NetworkInstantiateDo : LogicBlock
	{
		/// <summary>
		/// Cast to UnityEngine.Object, so the cast accepts any Unity object reference or null. A
		/// plain .NET object throws InvalidCastException.
		/// </summary>
		public Variable prefabIn;
		public Variable prefabOut;

		/// <summary>
		/// Vector3 is a struct, so Value must be a boxed Vector3. Null throws when In unboxes it.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="position")]
		public Variable positionOut;

		/// <summary>
		/// Quaternion is likewise a struct, so rotationIn needs a boxed Quaternion and cannot be
		/// null.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Quaternion), Name="rotation")]
		public Variable rotationIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Quaternion), Name="rotation")]
		public Variable rotationOut;

		/// <summary>
		/// Unboxed to Int32 and passed as Instantiate's fourth argument.
		/// </summary>
		public Variable groupIn;
		public Variable groupOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The casts run in argument order: prefab, position, rotation, group. The first one
			// that fails throws, so Instantiate is not called and no output is written.
			result.Value = UnityEngine.Network.Instantiate((UnityEngine.Object) prefabIn.Value, (UnityEngine.Vector3) positionIn.Value, (UnityEngine.Quaternion) rotationIn.Value, (System.Int32) groupIn.Value);
			prefabOut.Value = prefabIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Destroys the networked object identified by a NetworkViewID.
	/// </summary>
	[VisualLogicBlock("Destroy", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Destroy()

Input parameters:
 - viewID (NetworkViewID)

Output parameters:
 - viewID (NetworkViewID)
")]
	public class NetworkDestroyDo : LogicBlock
	{
		public Variable viewIDIn;
		public Variable viewIDOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// NetworkViewID is a struct, so the input must hold a boxed NetworkViewID. Null throws
			// before Destroy runs.
			UnityEngine.Network.Destroy((UnityEngine.NetworkViewID) viewIDIn.Value);
			viewIDOut.Value = viewIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Destroys a networked GameObject passed in directly rather than by view ID.
	/// </summary>
	[VisualLogicBlock("Destroy", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.Destroy()

Input parameters:
 - gameObject (GameObject)

Output parameters:
 - gameObject (GameObject)
")]
	public class NetworkDestroyDo1 : LogicBlock
	{
		/// <summary>
		/// Cast to GameObject in In. Another UnityEngine.Object type, such as a component, throws
		/// InvalidCastException instead of being resolved to its GameObject.
		/// </summary>
		public Variable gameObjectIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.GameObject), Name="gameObject")]
		public Variable gameObjectOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Network.Destroy((UnityEngine.GameObject) gameObjectIn.Value);
			// Copied after Destroy is called, so gameObjectOut still receives the same reference
			// that was passed in.
			gameObjectOut.Value = gameObjectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Destroys the networked objects associated with the given NetworkPlayer.
	/// </summary>
	[VisualLogicBlock("DestroyPlayerObjects", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.DestroyPlayerObjects()

Input parameters:
 - playerID (NetworkPlayer)

Output parameters:
 - playerID (NetworkPlayer)
")]
	public class NetworkDestroyPlayerObjectsDo : LogicBlock
	{
		public Variable playerIDIn;
		public Variable playerIDOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The NetworkPlayer input is unboxed, so null or another type throws before any
			// objects are destroyed.
			UnityEngine.Network.DestroyPlayerObjects((UnityEngine.NetworkPlayer) playerIDIn.Value);
			playerIDOut.Value = playerIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Removes the RPCs associated with a NetworkPlayer. The next two blocks narrow this by group
	/// or switch to a view ID.
	/// </summary>
	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.RemoveRPCs()

Input parameters:
 - playerID (NetworkPlayer)

Output parameters:
 - playerID (NetworkPlayer)
")]
	public class NetworkRemoveRPCsDo : LogicBlock
	{
		public Variable playerIDIn;
		public Variable playerIDOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Network.RemoveRPCs((UnityEngine.NetworkPlayer) playerIDIn.Value);
			playerIDOut.Value = playerIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Same player-based removal, with an Int32 group passed as the second argument.
	/// </summary>
	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.RemoveRPCs()

Input parameters:
 - playerID (NetworkPlayer)
 - group (Int32)

Output parameters:
 - playerID (NetworkPlayer)
 - group (Int32)
")]
	public class NetworkRemoveRPCsDo1 : LogicBlock
	{
		public Variable playerIDIn;
		public Variable playerIDOut;
		public Variable groupIn;
		public Variable groupOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both arguments are value types, cast in order player then group. A null in either
			// throws before RemoveRPCs runs.
			UnityEngine.Network.RemoveRPCs((UnityEngine.NetworkPlayer) playerIDIn.Value, (System.Int32) groupIn.Value);
			playerIDOut.Value = playerIDIn.Value;
			groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Removes RPCs by NetworkViewID instead of by player.
	/// </summary>
	[VisualLogicBlock("RemoveRPCs", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.RemoveRPCs()

Input parameters:
 - viewID (NetworkViewID)

Output parameters:
 - viewID (NetworkViewID)
")]
	public class NetworkRemoveRPCsDo2 : LogicBlock
	{
		public Variable viewIDIn;
		public Variable viewIDOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Network.RemoveRPCs((UnityEngine.NetworkViewID) viewIDIn.Value);
			viewIDOut.Value = viewIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Removes RPCs by group number alone.
	/// </summary>
	[VisualLogicBlock("RemoveRPCsInGroup", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.RemoveRPCsInGroup()

Input parameters:
 - group (Int32)

Output parameters:
 - group (Int32)
")]
	public class NetworkRemoveRPCsInGroupDo : LogicBlock
	{
		public Variable groupIn;
		public Variable groupOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// groupIn must hold a boxed int. A boxed value of another numeric type throws instead
			// of converting.
			UnityEngine.Network.RemoveRPCsInGroup((System.Int32) groupIn.Value);
			groupOut.Value = groupIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Passes an Int32 prefix to SetLevelPrefix and mirrors it to prefixOut.
	/// </summary>
	[VisualLogicBlock("SetLevelPrefix", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.SetLevelPrefix()

Input parameters:
 - prefix (Int32)

Output parameters:
 - prefix (Int32)
")]
	public class NetworkSetLevelPrefixDo : LogicBlock
	{
		public Variable prefixIn;
		public Variable prefixOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Network.SetLevelPrefix((System.Int32) prefixIn.Value);
			prefixOut.Value = prefixIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reads the last ping for one player into result.
	/// </summary>
	[VisualLogicBlock("GetLastPing", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.GetLastPing()

Input parameters:
 - player (NetworkPlayer)

Output parameters:
 - player (NetworkPlayer)
 - result (Int32)
")]
	public class NetworkGetLastPingDo : LogicBlock
	{
		public Variable playerIn;
		public Variable playerOut;

		/// <summary>
		/// Declared as an Int32 output named "result". In overwrites it on every activation with
		/// the value GetLastPing returns.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = UnityEngine.Network.GetLastPing((UnityEngine.NetworkPlayer) playerIn.Value);
			playerOut.Value = playerIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Same shape as the last-ping block, but stores the value from GetAveragePing instead.
	/// </summary>
	[VisualLogicBlock("GetAveragePing", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.GetAveragePing()

Input parameters:
 - player (NetworkPlayer)

Output parameters:
 - player (NetworkPlayer)
 - result (Int32)
")]
	public class NetworkGetAveragePingDo : LogicBlock
	{
		public Variable playerIn;
		public Variable playerOut;

		[Parameter(VariableType.Output, typeof(System.Int32), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The player input is unboxed to NetworkPlayer, so null throws here and result keeps
			// its previous value.
			result.Value = UnityEngine.Network.GetAveragePing((UnityEngine.NetworkPlayer) playerIn.Value);
			playerOut.Value = playerIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Enables or disables receiving for one player and group, based on the enabled flag.
	/// </summary>
	[VisualLogicBlock("SetReceivingEnabled", "UnityEngine/Network", ParentName = "Network Do")]
	[VisualLogicBlockDescription(@"Network.SetReceivingEnabled()

Input parameters:
 - player (NetworkPlayer)
 - group (Int32)
 - enabled (Boolean)

Output parameters:
 - player (NetworkPlayer)
 - group (Int32)
 - enabled (Boolean)
")]
	public class NetworkSetReceivingEnabledDo : LogicBlock
	{
		public Variable playerIn;
		public Variable playerOut;
		public Variable groupIn;
		public Variable groupOut;

		/// <summary>
		/// Typed Boolean input named "enabled". Its output twin shares the name and differs only in
		/// VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Boolean), Name="enabled")]
		public Variable enabledIn;

		[Parameter(VariableType.Output, typeof(System.Boolean), Name="enabled")]
		public Variable enabledOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The arguments are cast in order player, group, enabled. All three are value types,
			// so null in any of them throws before the call and before any output changes.
			UnityEngine.Network.SetReceivingEnabled((UnityEngine.NetworkPlayer) playerIn.Value, (System.Int32) groupIn.Value, (System.Boolean) enabledIn.Value);
			playerOut.Value = playerIn.Value;
			groupOut.Value = groupIn.Value;
			enabledOut.Value = enabledIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
