/*
 * Wraps Physics.CapsuleCastAll as a graph block. In sweeps a capsule, defined by two end points
 * and a radius, along the given direction and stores the RaycastHit array in result. It then
 * copies every input to its matching output and fires the Exit trigger followed by any custom
 * triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.CapsuleCastAll()\r\n\r\nInput parameters:\r\n - point1 (Vector3)\r\n - point2 (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - point1 (Vector3)\r\n - point2 (Vector3)\r\n - radius (Single)\r\n - direction (Vector3)\r\n - result (RaycastHit[])\r\n")]
	public class PhysicsCapsuleCastAllDo2 : LogicBlock
	{
		public Variable point1In;
		public Variable point1Out;
		public Variable point2In;
		public Variable point2Out;
		/// <summary>
		/// The input and the output share the name radius and are told apart only by VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Single), Name = "radius")]
		public Variable radiusIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name = "radius")]
		public Variable radiusOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast runs before any output is written or any trigger fires, so blocks reached
			// through the triggers already see the hits. If the cast throws, no outputs are set
			// and no trigger fires.
			result.Value = UnityEngine.Physics.CapsuleCastAll((UnityEngine.Vector3)point1In.Value, (UnityEngine.Vector3)point2In.Value, (System.Single)radiusIn.Value, (UnityEngine.Vector3)directionIn.Value);
			point1Out.Value = point1In.Value;
			point2Out.Value = point2In.Value;
			radiusOut.Value = radiusIn.Value;
			directionOut.Value = directionIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true matches the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
