/*
 * Wraps the two-argument Cloth.SendMessageUpwards, which invokes the named method with the given
 * value on every MonoBehaviour of the Cloth's GameObject and of each ancestor. In then copies the
 * method name and value to their outputs, stores the Cloth in result and fires the trigger. A
 * null, destroyed or non-Cloth instance sets the error message and fires Error instead.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obsolete]
	public class ClothSendMessageUpwardsDo1: LogicBlock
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
		
		    // Without an options argument, Unity's default, RequireReceiver, applies, so an error
		    // is logged when no receiver is found up the hierarchy. A non-string name makes the
		    // cast throw.
		    cloth.SendMessageUpwards(
		                (string )methodNameIn.Value,valueIn.Value);
			// The outputs are written only after the call returns, so a throwing call leaves them
			// unchanged.
			methodNameOut.Value=methodNameIn.Value;
			valueOut.Value=valueIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
