/*
 * Creates a new SplatPrototype, puts it in result and continues; if anything in the try throws, it
 * writes a fixed error message and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/SplatPrototype", ParentName="SplatPrototype Create")]
	[VisualLogicBlockDescriptionAttribute(@"SplatPrototype Constructor

Output parameters:
 - result (Instance of SplatPrototype)
 - errorMessage (String)
")]
	public class SplatPrototypeConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try {
			   result.Value = new UnityEngine.SplatPrototype();
			   ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
