/*
 * Wraps the Cloth.SendMessageUpwards overload that takes a method name and SendMessageOptions but
 * no value. Unity calls the named method on every MonoBehaviour of the Cloth's GameObject and of
 * each ancestor. In then echoes the name and options to their outputs, stores the Cloth in result
 * and fires the trigger. A null, destroyed or non-Cloth instance writes the error message and
 * fires Error, and nothing is sent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.SendMessageUpwards()

Input parameters:
 - Cloth Instance (Cloth)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obsolete]
	public class ClothSendMessageUpwardsDo3: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
		public Variable  methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"methodName")]
		public Variable  methodNameOut;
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
		    if (cloth == null)
		    {
		    	errorMessage.Value = "Cloth Instance is NULL";
		    	ActivateTrigger(@"Error");
		        return;
		    }
		
		    // Unboxing optionsIn throws if it is null. DontRequireReceiver lets the call pass
		    // silently when no object up the chain has the method, while RequireReceiver logs an
		    // error.
		    cloth.SendMessageUpwards(
		                (string )methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// These outputs are set only once the call has returned, so they never hold values
			// from a call that threw.
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
