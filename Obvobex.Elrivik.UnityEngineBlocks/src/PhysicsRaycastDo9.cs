using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Raycast that also outputs the RaycastHit of the nearest hit within the distance.
	/// </summary>
	[VisualLogicBlockDescription(
		"Physics.Raycast()\r\n\r\nInput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n"
	)]
	[VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
	[Serializable]
	public class PhysicsRaycastDo9 : LogicBlock
	{
		// Input parameter ray (Ray)
		[Parameter(VariableType.In, typeof (Ray), Name = "ray")]
		public Variable rayIn;

		// Output parameter ray (Ray)
		[Parameter(VariableType.Out, typeof (Ray), Name = "ray")]
		public Variable rayOut;

		// Input parameter distance (Single)
		[Parameter(VariableType.In, typeof (Single), Name = "distance")]
		public Variable distanceIn;

		// Output parameter hitInfo (RaycastHit)
		[Parameter(VariableType.Out, typeof (RaycastHit), Name = "hitInfo")]
		public Variable hitInfoOut;

		// Output parameter distance (Single)
		[Parameter(VariableType.Out, typeof (Single), Name = "distance")]
		public Variable distanceOut;

		// Output parameter result (Boolean)
		[Parameter(VariableType.Out, typeof (Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			RaycastHit hitInfo;

			// hitInfo is a struct filled by the out parameter; on a miss it holds default values, so
			// hitInfo is meaningful only on the TRUE path.
			result.Value = Physics.Raycast((Ray) rayIn.Value, out hitInfo, (float) distanceIn.Value);

			rayOut.Value = rayIn.Value;

			// hitInfo is set on both paths, so a miss overwrites any earlier hit with defaults.
			hitInfoOut.Value = hitInfo;

			distanceOut.Value = distanceIn.Value;

			if ((bool) result.Value)
			{
				// Default trigger is the TRUE path; the return stops FALSE from firing after a
				// hit.
				ActivateTrigger();
				return;
			}

			ActivateTrigger("FALSE");
		}
	}
}
