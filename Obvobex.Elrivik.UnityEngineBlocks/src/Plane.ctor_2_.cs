/*
 * Builds a Plane through three points, returns it in result and echoes each point. A failing cast
 * or any other exception in the try produces a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName = "Plane Create")]
	[VisualLogicBlockDescription(@"Plane Constructor

Input parameters:
 - a (Vector3)
 - b (Vector3)
 - c (Vector3)

Output parameters:
 - a (Vector3)
 - b (Vector3)
 - c (Vector3)
 - result (Instance of Plane)
 - errorMessage (String)
")]
	public class PlaneConstructor2 : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;

		public Variable bIn;
		public Variable bOut;

		public Variable cIn;
		public Variable cOut;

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
				// Unity sets the normal from the cross product of b - a and c - a: points (0,0,0),
				// (0,0,1), (1,0,0) give an upward plane y = 0, and swapping b and c flips the
				// normal down.
				result.Value = new Plane((Vector3)aIn.Value, (Vector3)bIn.Value, (Vector3)cIn.Value);

				aOut.Value = aIn.Value;

				bOut.Value = bIn.Value;

				cOut.Value = cIn.Value;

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
