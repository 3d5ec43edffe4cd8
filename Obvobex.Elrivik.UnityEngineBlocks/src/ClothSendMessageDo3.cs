/*
 * Wraps the Cloth.SendMessage overload that takes a method name and SendMessageOptions but no
 * value. Unity calls the named method on every MonoBehaviour of the Cloth's GameObject. In then
 * echoes the name and options to their outputs, stores the Cloth in result and fires the trigger.
 * A null, destroyed or non-Cloth instance writes the error message and fires Error, and no message
 * is sent.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("SendMessage",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.SendMessage()

Input parameters:
 - Cloth Instance (Cloth)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ClothSendMessageDo3: LogicBlock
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
		
		    // Unboxing optionsIn throws if it is null. DontRequireReceiver lets a GameObject with
		    // no matching method pass silently, while RequireReceiver logs an error.
		    cloth.SendMessage(
		                (string )methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// These outputs are written only once the call has returned, so they never hold values
			// from a call that threw.
			methodNameOut.Value=methodNameIn.Value;
			optionsOut.Value=optionsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
