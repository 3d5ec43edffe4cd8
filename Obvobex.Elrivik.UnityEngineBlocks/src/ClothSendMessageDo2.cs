/*
 * Wraps the one-argument Cloth.SendMessage, which calls the named method with no argument on every
 * MonoBehaviour of the Cloth's GameObject. In then echoes the method name, stores the Cloth in
 * result and fires the trigger. A null, destroyed or non-Cloth instance sets the error message and
 * fires Error instead.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	[VisualLogicBlock("SendMessage",@"UnityEngine/Cloth", ParentName="[Inherited] Cloth Do")]
	public class ClothSendMessageDo2: LogicBlock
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
		
		    // Unity's default options, RequireReceiver, apply here, so a missing receiver logs an
		    // error. A non-string input makes the cast throw before anything is sent.
		    cloth.SendMessage(
		                (string )methodNameIn.Value);
			methodNameOut.Value=methodNameIn.Value;
		    result.Value = cloth;
		
		    ActivateTrigger();
		}
	}

}
