/*
 * Wraps Cloth.SendMessage with a value and SendMessageOptions. Unity invokes the named method on
 * every MonoBehaviour attached to the Cloth's GameObject, but not on its children or parents.
 * After the call, In echoes the method name, value and options to their outputs and puts the Cloth
 * in result. A null, destroyed or non-Cloth instance sets the error message and fires Error, and
 * no message is sent.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class ClothSendMessageDo: LogicBlock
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
		    // The as cast turns a wrong type into null, and Unity's == counts a destroyed object
		    // as null, so both cases take this branch.
		    if (cloth == null)
		    {
		    	errorMessage.Value = "Cloth Instance is NULL";
		    	ActivateTrigger(@"Error");
		        return;
		    }
		
		    // The value is passed as-is, as object, but unboxing optionsIn throws if it holds
		    // null. With RequireReceiver, Unity logs an error when no component has the method.
		    cloth.SendMessage(
		                (string )methodNameIn.Value,valueIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The echoes run only after SendMessage returns, so the outputs are set before the
			// trigger is fired.
			methodNameOut.Value=methodNameIn.Value;
			valueOut.Value=valueIn.Value;
			optionsOut.Value=optionsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
