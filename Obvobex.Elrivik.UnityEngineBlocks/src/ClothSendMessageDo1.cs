/*
 * Wraps the two-argument Cloth.SendMessage, which invokes the named method with the given value on
 * every MonoBehaviour of the Cloth's GameObject. In then copies the method name and value to their
 * outputs, stores the Cloth in result and fires the trigger. A null, destroyed or non-Cloth
 * instance sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"Cloth.SendMessage()

Input parameters:
 - Cloth Instance (Cloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessage",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obsolete]
	public class ClothSendMessageDo1: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
		public Variable  methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"methodName")]
		public Variable  methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object), Name = @"value")]
		public Variable  valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = @"value")]
		public Variable  valueOut;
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
		
		    // No options are passed, so Unity's default, RequireReceiver, applies: an error is
		    // logged if no component on the GameObject has the method. A non-string method name
		    // makes the cast throw.
		    cloth.SendMessage(
		                (string )methodNameIn.Value,valueIn.Value);
			// The outputs are copied only after the call returns, so an exception in SendMessage
			// leaves them as they were.
			methodNameOut.Value=methodNameIn.Value;
			valueOut.Value=valueIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
