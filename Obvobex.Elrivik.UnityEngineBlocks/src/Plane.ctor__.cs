/*
 * Builds a Plane from a normal and a point on it, returns it in result and echoes both inputs.
 * Exceptions inside the try, whether from casts or from downstream blocks, become a fixed message
 * on the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName = "Plane Create")]
	[VisualLogicBlockDescription(@"Plane Constructor

Input parameters:
 - inNormal (Vector3)
 - inPoint (Vector3)

Output parameters:
 - inNormal (Vector3)
 - inPoint (Vector3)
 - result (Instance of Plane)
 - errorMessage (String)
")]
	public class PlaneConstructor : LogicBlock
	{
		public Variable inNormalIn;
		public Variable inNormalOut;

		public Variable inPointIn;
		public Variable inPointOut;

		public Variable result;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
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
				// Unity normalizes the normal and stores the distance as minus Dot(normal, point),
				// so normal (0, 3, 0) with point (0, 2, 0) makes the plane y = 2 with distance -2.
				result.Value = new Plane((Vector3)inNormalIn.Value, (Vector3)inPointIn.Value);

				inNormalOut.Value = inNormalIn.Value;

				inPointOut.Value = inPointIn.Value;

				this.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
	}
}
