/*
 * Wraps Cloth.SendMessageUpwards with a value and SendMessageOptions. Unity invokes the named
 * method on every MonoBehaviour of the Cloth's GameObject and then on each of its ancestors. After
 * the call, In echoes the method name, value and options to their outputs and stores the Cloth in
 * result. A null, destroyed or non-Cloth instance sets the error message and fires Error, and
 * nothing is sent.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obsolete]
	public class ClothSendMessageUpwardsDo: LogicBlock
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
		    // The as cast maps a wrong type to null, and Unity's overloaded == maps a destroyed
		    // Cloth to null, so both land here.
		    if (cloth == null)
		    {
		    	errorMessage.Value = "Cloth Instance is NULL";
		    	ActivateTrigger(@"Error");
		        return;
		    }
		
		    // The value goes through as object. Unboxing optionsIn throws on null, and
		    // RequireReceiver logs an error if neither the GameObject nor any ancestor has the
		    // method.
		    cloth.SendMessageUpwards(
		                (string )methodNameIn.Value,valueIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// Copying happens after the call and before the trigger, so a downstream block reached
			// through the trigger sees this call's inputs.
			methodNameOut.Value=methodNameIn.Value;
			valueOut.Value=valueIn.Value;
			optionsOut.Value=optionsIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
