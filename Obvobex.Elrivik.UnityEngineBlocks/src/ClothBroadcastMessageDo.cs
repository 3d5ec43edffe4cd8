/*
 * Wraps Cloth.BroadcastMessage as a visual logic block. In reads the Cloth instance, method name,
 * argument and SendMessageOptions from its input variables and asks Unity to invoke the named
 * method on every MonoBehaviour of the Cloth's GameObject and its children. It then copies the
 * three inputs to the matching outputs and stores the Cloth in result. A missing or non-Cloth
 * instance sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.BroadcastMessage()

Input parameters:
 - Cloth Instance (Cloth)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	public class ClothBroadcastMessageDo: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
		public Variable  methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"methodName")]
		public Variable  methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name = @"parameter")]
		public Variable  parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = @"parameter")]
		public Variable  parameterOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
		public Variable  optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
		public Variable  optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger(@"Exit");
		    RegisterOutputTrigger(@"Error");
		}
		[EntryTrigger]
		public void In()
		{
		    var cloth = ClothIn.Value as UnityEngine.Cloth;
		    // The as cast gives null for any value that is not a Cloth, and Unity's overloaded ==
		    // also treats a destroyed Cloth as null, so all three cases take the Error path.
		    if (cloth == null)
		    {
		    	errorMessage.Value = "Cloth Instance is NULL";
		    	ActivateTrigger(@"Error");
		        return;
		    }
		
		    // Unboxing optionsIn throws if it holds null; with RequireReceiver Unity logs an error
		    // when no component has the named method.
		    cloth.BroadcastMessage(
		                (string )methodNameIn.Value,parameterIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs are written only after the call returns, so an exception in it leaves
			// them unchanged.
			methodNameOut.Value=methodNameIn.Value;
			parameterOut.Value=parameterIn.Value;
			optionsOut.Value=optionsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
