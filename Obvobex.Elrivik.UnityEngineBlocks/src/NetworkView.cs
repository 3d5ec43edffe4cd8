/*
 * Wraps UnityEngine.NetworkView calls as visual logic blocks, one class per call or overload. Each
 * block registers its output triggers in OnInitializeDefaultData, and its In() entry method reads
 * arguments from input Variables, makes the Unity call, copies each input to its matching output
 * and stores the return value in result. The RPC and inherited GetComponent-style blocks first
 * convert NetworkViewIn with `as`; when that gives null they set errorMessage, fire "Error" and
 * return without calling Unity. SetScope instead casts its instance directly and branches on its
 * boolean result to "TRUE" or "FALSE". The classes share no state with one another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
 

		/// <summary>
		/// Find is static on NetworkView, so this block needs no instance input and has no null
		/// guard or "Error" trigger, only "Exit".
		/// </summary>
		[VisualLogicBlock("Find", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
		[VisualLogicBlockDescription("NetworkView.Find()\r\n\r\nInput parameters:\r\n - viewID (NetworkViewID)\r\n\r\nOutput parameters:\r\n - viewID (NetworkViewID)\r\n - result (NetworkView)\r\n")]
		public class NetworkViewFindDo : LogicBlock
		{

			/// <summary>
			/// Unlike most fields in this file, the viewID pair carries no Parameter attribute. The
			/// input is echoed unchanged to viewIDOut after the lookup.
			/// </summary>
			public Variable viewIDIn;
			public Variable viewIDOut;
            public Variable result;

            public override void OnInitializeDefaultData()
			{
				// Only "Exit" is registered. In() still reaches the custom-trigger path through
				// GetUseCustomTriggers.
				RegisterOutputTrigger("Exit");
			}
            
			[EntryTrigger]
			public void In()
			{
				// The explicit cast from object throws if viewIDIn holds anything other than a
				// NetworkViewID. Find returns the view registered under that ID, or null when none
				// matches.
				result.Value = NetworkView.Find(((NetworkViewID)(viewIDIn.Value)));
				// Outputs are written before any trigger fires, so anything that reads them when
				// the trigger runs sees this call's values.
				viewIDOut.Value = viewIDIn.Value;
 				ActivateTrigger();
				// Custom triggers fire after the parameterless ActivateTrigger call, so both run
				// on every successful call in that order.
				ActivateCustomTriggers();
			}

			/// <summary>
			/// Returning true opts this block into the custom triggers that In() fires through
			/// ActivateCustomTriggers. It is the only class in this file that overrides this
			/// method.
			/// </summary>
			public override bool GetUseCustomTriggers()
			{
				return true;
			}


		}
		/// <summary>
		/// Shares the block name "RPC" with NetworkViewRPCDo1. This class takes an RPCMode to
		/// choose the receivers, while the other takes a single NetworkPlayer target.
		/// </summary>
		[VisualLogicBlockDescription("NetworkView.RPC()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - name (String)\r\n - mode (RPCMode)\r\n - args (Object[])\r\n\r\nOutput parameters:\r\n - name (String)\r\n - mode (RPCMode)\r\n - args (Object[])\r\n")]
		[VisualLogicBlock("RPC", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
        
		public class NetworkViewRPCDo : LogicBlock
		{
			/// <summary>
			/// Read with `as`, so both a null value and an object of another type lead to the
			/// "Error" path rather than an exception.
			/// </summary>
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name="name")]
			public Variable nameIn;
			[Parameter(VariableType.Out, typeof(string), Name="name")]
			public Variable nameOut;

			/// <summary>
			/// modeIn must hold an RPCMode. The explicit cast in In() throws on any other type
			/// instead of reaching the "Error" trigger.
			/// </summary>
			public Variable modeIn;
			public Variable modeOut;

			[Parameter(VariableType.In, typeof(object[]), Name="args")]
			public Variable argsIn;
			[Parameter(VariableType.Out, typeof(object[]), Name="args")]
			public Variable argsOut;
            /// <summary>
            /// Receives the same NetworkView instance the RPC was sent through, so later blocks can
            /// reuse it without a separate wire.
            /// </summary>
            public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				// The null check below covers only the instance. nameIn, modeIn and argsIn are
				// cast without checks.
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					// Returning here leaves nameOut, modeOut, argsOut and result untouched, so
					// they keep whatever they held before this call.
					return;
				}

				// If the RPC call throws, the echo assignments and ActivateTrigger below are
				// skipped, so neither "Exit" nor "Error" fires.
				networkView.RPC((System.String)(nameIn.Value), ((RPCMode)(modeIn.Value)), ((System.Object[])(argsIn.Value)));
				nameOut.Value = nameIn.Value;
				modeOut.Value = modeIn.Value;
				argsOut.Value = argsIn.Value;
				// Echo outputs let a graph chain further blocks off the same name, mode and args
				// without re-wiring the originals.
				result.Value = networkView;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Same block name and path as NetworkViewRPCDo. The second RPC argument here is a single
		/// NetworkPlayer rather than an RPCMode.
		/// </summary>
		[VisualLogicBlock("RPC", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
		[VisualLogicBlockDescription("NetworkView.RPC()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - name (String)\r\n - target (NetworkPlayer)\r\n - args (Object[])\r\n\r\nOutput parameters:\r\n - name (String)\r\n - target (NetworkPlayer)\r\n - args (Object[])\r\n")]
		public class NetworkViewRPCDo1 : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name="name")]
			public Variable nameIn;
			[Parameter(VariableType.Out, typeof(string), Name="name")]
			public Variable nameOut;

			/// <summary>
			/// targetIn must hold a NetworkPlayer. The cast in In() throws on any other type.
			/// </summary>
			public Variable targetIn;
			public Variable targetOut;

			[Parameter(VariableType.In, typeof(object[]), Name="args")]
			public Variable argsIn;
			[Parameter(VariableType.Out, typeof(object[]), Name="args")]
			public Variable argsOut;
            public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				// Same guard as the RPCMode variant: a missing or wrong-typed instance sets
				// errorMessage and fires "Error".
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// Sends the RPC to the one player in targetIn. Outputs are only echoed after this
				// call returns normally.
				networkView.RPC((System.String)(nameIn.Value), ((NetworkPlayer)(targetIn.Value)), ((System.Object[])(argsIn.Value)));
				nameOut.Value = nameIn.Value;
				targetOut.Value = targetIn.Value;
				argsOut.Value = argsIn.Value;
				result.Value = networkView;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Registers "TRUE" and "FALSE" instead of "Exit"/"Error". It declares errorMessage but
		/// never assigns it.
		/// </summary>
		[VisualLogicBlock("SetScope", "UnityEngine/NetworkView", ParentName = "NetworkView Do")]
		[VisualLogicBlockDescription("NetworkView.SetScope()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - player (NetworkPlayer)\r\n - relevancy (Boolean)\r\n\r\nOutput parameters:\r\n - player (NetworkPlayer)\r\n - relevancy (Boolean)\r\n - result (Boolean)\r\n")]
		public class NetworkViewSetScopeDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			/// <summary>
			/// playerIn must hold a NetworkPlayer and relevancyIn a Boolean. Both are cast directly
			/// in In().
			/// </summary>
			public Variable playerIn;
			public Variable playerOut;

			public Variable relevancyIn;
			public Variable relevancyOut;

			[Parameter(VariableType.Out, typeof(System.Boolean), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("TRUE");
				RegisterOutputTrigger("FALSE");
			}

			[EntryTrigger]
			public void In()
			{
				// A direct cast, not `as`: a null instance is not routed to a trigger, and a value
				// of another type throws InvalidCastException.
				NetworkView networkView = ((NetworkView)(NetworkViewIn.Value));

				// SetScope's boolean return is boxed into result and read back below to pick the
				// branch. The player and relevancy are echoed before either trigger fires.
				result.Value = networkView.SetScope(((NetworkPlayer)(playerIn.Value)), ((System.Boolean)(relevancyIn.Value)));
				playerOut.Value = playerIn.Value;
				relevancyOut.Value = relevancyIn.Value;

				// A true result takes the parameterless ActivateTrigger call, while false names
				// "FALSE" explicitly. For example, SetScope(player, true) returning false fires
				// "FALSE".
				if (((System.Boolean)(result.Value)))
				{ 
					ActivateTrigger();
				}
				else
				{
					ActivateTrigger("FALSE");
				}
			}

		}
		/// <summary>
		/// Marked Obsolete, so referencing this class from code produces a compiler warning. It
		/// shares the name "GetComponent" with NetworkViewGetComponentDo1, which looks the
		/// component up by a string type name instead of a Type.
		/// </summary>
		[VisualLogicBlock("GetComponent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponent()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
		public class NetworkViewGetComponentDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="type")]
			public Variable typeIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
			public Variable typeOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				// Guard shared by all the inherited-member blocks below: a null or non-NetworkView
				// instance sets errorMessage and fires "Error".
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// GetComponent returns null when the GameObject has no component of that type, and
				// that null is stored in result while "Exit" still fires.
				result.Value = networkView.GetComponent((System.Type)(typeIn.Value));
				typeOut.Value = typeIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// String overload: typeIn holds a type name rather than a System.Type. The name is echoed
		/// to typeOut unchanged.
		/// </summary>
		[VisualLogicBlockDescription("NetworkView.GetComponent()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
		[VisualLogicBlock("GetComponent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		public class NetworkViewGetComponentDo1 : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(string), Name="type")]
			public Variable typeIn;
			[Parameter(VariableType.Out, typeof(string), Name="type")]
			public Variable typeOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// The string cast accepts null, which is passed straight to GetComponent.
				result.Value = networkView.GetComponent((System.String)(typeIn.Value));
				typeOut.Value = typeIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Returns one component, searching the NetworkView's GameObject and then its children.
		/// </summary>
		[VisualLogicBlock("GetComponentInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
		public class NetworkViewGetComponentInChildrenDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// A null result, meaning no match, still takes the "Exit" path; only a missing
				// instance fires "Error".
				result.Value = networkView.GetComponentInChildren((System.Type)(tIn.Value));
				tOut.Value = tIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Array form of the children search with no includeInactive input, so the Unity overload's
		/// default applies.
		/// </summary>
		[VisualLogicBlockDescription("NetworkView.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
		[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		public class NetworkViewGetComponentsInChildrenDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// result receives an array of every match. When nothing matches, the array is
				// empty rather than null.
				result.Value = networkView.GetComponentsInChildren((System.Type)(tIn.Value));
				tOut.Value = tIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Same block name as NetworkViewGetComponentsInChildrenDo, with an extra includeInactive
		/// flag.
		/// </summary>
		[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
		public class NetworkViewGetComponentsInChildrenDo1 : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;

			[Parameter(VariableType.In, typeof(System.Boolean), Name="includeInactive")]
			public Variable includeInactiveIn;
			[Parameter(VariableType.Out, typeof(System.Boolean), Name="includeInactive")]
			public Variable includeInactiveOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// With includeInactive true, components on inactive children are included as well.
				// includeInactiveIn must hold a Boolean, or the cast throws.
				result.Value = networkView.GetComponentsInChildren((System.Type)(tIn.Value), ((System.Boolean)(includeInactiveIn.Value)));
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Searches the NetworkView's own GameObject and then its ancestors, returning the first
		/// match or null.
		/// </summary>
		[VisualLogicBlock("GetComponentInParent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponentInParent()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
		public class NetworkViewGetComponentInParentDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// tIn is passed as a System.Type. A null or wrong-typed value fails inside the
				// cast or the Unity call, not on the "Error" trigger.
				result.Value = networkView.GetComponentInParent((System.Type)(tIn.Value));
				tOut.Value = tIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Array form of the parent search without includeInactive. A second block under the same
		/// name adds that flag.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
		[VisualLogicBlock("GetComponentsInParent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		public class NetworkViewGetComponentsInParentDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// The result array holds matches from this GameObject and all its ancestors.
				result.Value = networkView.GetComponentsInParent((System.Type)(tIn.Value));
				tOut.Value = tIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Overload with includeInactive; its output pairs mirror
		/// NetworkViewGetComponentsInChildrenDo1.
		/// </summary>
		[VisualLogicBlockDescription("NetworkView.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
		[VisualLogicBlock("GetComponentsInParent", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		[Obsolete]
		public class NetworkViewGetComponentsInParentDo1 : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="t")]
			public Variable tIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="t")]
			public Variable tOut;

			[Parameter(VariableType.In, typeof(System.Boolean), Name="includeInactive")]
			public Variable includeInactiveIn;
			[Parameter(VariableType.Out, typeof(System.Boolean), Name="includeInactive")]
			public Variable includeInactiveOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// With includeInactive false, components on inactive ancestors are left out. Both
				// inputs are echoed only after the call returns.
				result.Value = networkView.GetComponentsInParent((System.Type)(tIn.Value), ((System.Boolean)(includeInactiveIn.Value)));
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;
 				ActivateTrigger();
			}

		}
		/// <summary>
		/// Looks only at the NetworkView's own GameObject, with no parent or child search, and
		/// returns every component of the given type.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription("NetworkView.GetComponents()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
		[VisualLogicBlock("GetComponents", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do")]
		public class NetworkViewGetComponentsDo : LogicBlock
		{
			public Variable NetworkViewIn;

			[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
			public Variable errorMessage;

			[Parameter(VariableType.In, typeof(System.Type), Name="type")]
			public Variable typeIn;
			[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
			public Variable typeOut;
			[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
			public Variable result;

            public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

			[EntryTrigger]
			public void In()
			{
				var networkView = NetworkViewIn.Value as NetworkView;

				if (networkView == null)
				{
					this.errorMessage.Value = "NetworkView Instance is NULL";
					this.ActivateTrigger("Error");
					return;
				}

				// An empty array means no component of that type exists on the GameObject. typeOut
				// is set after result in every branch that reaches here.
				result.Value = networkView.GetComponents((System.Type)(typeIn.Value));
				typeOut.Value = typeIn.Value;
 				ActivateTrigger();
			}

		}
}
