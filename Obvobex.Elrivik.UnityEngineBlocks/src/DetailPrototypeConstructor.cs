/// <summary>
/// DetailPrototype Constructor
///
/// Output parameters:
///  - result (Instance of DetailPrototype)
///  - errorMessage (String)
/// </summary>
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// In constructs a new DetailPrototype and fires the default trigger. Any exception is
	/// swallowed: result stays unchanged, errorMessage gets a fixed text, and Error fires instead.
	/// </summary>
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/DetailPrototype",
		ParentName = "DetailPrototype Create" 	
	)]
	[VisualLogicBlockDescription(
@"DetailPrototype Constructor

Output parameters:
 - result (Instance of DetailPrototype)
 - errorMessage (String)
")]
	public class DetailPrototypeConstructor : LogicBlock
	{
		public Variable result;
		
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				// The assignment precedes the trigger, so blocks that follow see the fresh object.
				// If construction throws, the trigger is never reached.
				result.Value = new DetailPrototype();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
