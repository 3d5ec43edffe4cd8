/*
 * Wraps the one-argument Cloth.SendMessageUpwards, which calls the named method with no argument
 * on the Cloth's GameObject and on each of its ancestors. In then echoes the method name to its
 * output, stores the Cloth in result and fires the trigger. A null, destroyed or non-Cloth
 * instance sets the error message and fires Error instead.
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

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessageUpwards",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	[Obsolete]
	public class ClothSendMessageUpwardsDo2: LogicBlock
	{
		public Variable ClothIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable  errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
		public Variable  methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = @"methodName")]
		public Variable  methodNameOut;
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
		
		    // The default RequireReceiver options apply, so an error is logged when no object up
		    // the hierarchy has the method. A non-string input makes the cast throw before
		    // anything is sent.
		    cloth.SendMessageUpwards(
		                (string )methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
