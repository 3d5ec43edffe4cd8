/*
 * Runs Physics.RaycastAll from an origin point along a direction, limited by a distance and a
 * layer mask, and publishes every hit as a RaycastHit array. In unboxes the four inputs, performs
 * the cast and copies each input to its matching output. It then activates the default trigger
 * followed by the custom triggers. The block never branches on how many hits came back, so an
 * empty array takes the same path as a full one.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Physics.RaycastAll()\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layermask (Int32)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - distance (Single)\r\n - layermask (Int32)\r\n - result (RaycastHit[])\r\n"
	)]
	[VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastAllDo3 : LogicBlock
	{
		// Input parameter origin (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "origin")]
		public Variable originIn;

		// Output parameter origin (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "origin")]
		public Variable originOut;

		// Input parameter direction (Vector3)
		[Parameter(VariableType.In, typeof (Vector3), Name = "direction")]
		public Variable directionIn;

		// Output parameter direction (Vector3)
		[Parameter(VariableType.Out, typeof (Vector3), Name = "direction")]
		public Variable directionOut;

		// Input parameter distance (Single)
		[Parameter(VariableType.In, typeof (Single), Name = "distance")]
		public Variable distanceIn;

		// Output parameter distance (Single)
		[Parameter(VariableType.Out, typeof (Single), Name = "distance")]
		public Variable distanceOut;

		// Input parameter layermask (Int32)
		[Parameter(VariableType.In, typeof (Int32), Name = "layermask", ReadOnly = true)]
		public Variable layermaskIn;

		// Output parameter layermask (Int32)
		[Parameter(VariableType.Out, typeof (Int32), Name = "layermask", ReadOnly = true)]
		public Variable layermaskOut;

		// Output parameter result (RaycastHit[])
		[Parameter(VariableType.Out, typeof (RaycastHit[]), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers only Exit; this block has no hit or miss triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Example: origin (0,1,0), direction (1,0,0) and distance 5 cover x from 0 to 5 at
			// height 1. Only colliders on layers whose bits are set in layermask are reported.
			result.Value = Physics.RaycastAll((Vector3) originIn.Value, (Vector3) directionIn.Value,
			                                  (float) distanceIn.Value, (int) layermaskIn.Value);

			originOut.Value = originIn.Value;

			directionOut.Value = directionIn.Value;

			distanceOut.Value = distanceIn.Value;

			layermaskOut.Value = layermaskIn.Value;

			// Runs after every output is written, so connected blocks read this cast's hits.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		/// <summary>
		/// Constant true for every instance, consistent with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
