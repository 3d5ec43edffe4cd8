/*
 * Copies a Rect into a new Rect output and passes the source through unchanged, firing Error with
 * a message if the source cannot be read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription (@"Rect Constructor

Input parameters:
 - source (Rect)

Output parameters:
 - source (Rect)
 - result (Instance of Rect)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Rect", ParentName = "Rect Create")]
	public class RectConstructor1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Rect), Name = "source")]
		public Variable sourceIn;
		[Parameter(VariableType.Operational, typeof(UnityEngine.Rect), Name = "source")]
		public Variable sourceOut;

		[Parameter(VariableType.Operational, typeof(Rect), Name = "result")]
		public Variable result;
		[Parameter (VariableType.Operational, typeof(String), Name = "Error Message")]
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
 // Rect is a struct, so result and sourceOut hold equal but separate values. An empty or non-Rect
 // input makes the unboxing throw, and the catch routes that to Error before any output is
 // written.
 result.Value = new Rect((Rect)sourceIn.Value);

 sourceOut.Value = sourceIn.Value;
 ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}

		}
	}
}
