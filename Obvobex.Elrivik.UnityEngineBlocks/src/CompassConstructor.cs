/// <summary>
/// Compass Constructor
///
/// Output parameters:
///  - result (Instance of Compass)
///  - errorMessage (String)
/// </summary>
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// In creates a new Compass and fires the default trigger. On any exception, result keeps its
	/// previous value, errorMessage receives a fixed text and Error fires.
	/// </summary>
	[VisualLogicBlock(
		"Instance",
		"UnityEngine/Compass",
		ParentName = "Compass Create" 	
	)]
	[VisualLogicBlockDescription(
@"Compass Constructor

Output parameters:
 - result (Instance of Compass)
 - errorMessage (String)
")]
	public class CompassConstructor : LogicBlock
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
				// result is written before the trigger fires, so blocks that follow read the new
				// instance.
				result.Value = new Compass();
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
