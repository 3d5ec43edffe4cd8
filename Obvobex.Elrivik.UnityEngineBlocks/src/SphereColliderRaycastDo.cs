/*
 * Wraps Collider.Raycast on a SphereCollider and branches on its outcome. In tests the ray against
 * this one collider up to the given distance, writes the hit flag to result and the contact data
 * to hitInfo, copies ray and distance through, then fires the plain trigger on a hit and FALSE on
 * a miss.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockAttribute("Raycast", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[VisualLogicBlockDescriptionAttribute("SphereCollider.Raycast()\r\n\r\nInput parameters:\r\n - SphereCollider Instance (SphereCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
	public class SphereColliderRaycastDo : LogicBlock {
		
		// Input Parameters:
		public Variable SphereColliderIn;
		
		// Output Parameters:
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Ray), Name = "ray")]
		public Variable rayOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.RaycastHit), Name = "hitInfo")]
		public Variable hitInfoOut;
		[Parameter(VariableType.Input, typeof(float), Name = "distance")]
		public Variable distanceIn;
		[Parameter(VariableType.Output, typeof(float), Name = "distance")]
		public Variable distanceOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// This block registers TRUE and FALSE rather than the Exit and Error pair used by the
		/// other blocks.
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In () {
            UnityEngine.SphereCollider inst = (UnityEngine.SphereCollider)SphereColliderIn.Value;
            UnityEngine.RaycastHit hit;
            // Only this collider is tested, so other colliders cannot block the ray. For example,
            // a ray from the origin along +z against a sphere of world radius 1 centred at z = 5
            // hits at distance 4, so a distance of 10 yields true and a distance of 3 yields
            // false.
            result.Value = inst.Raycast((UnityEngine.Ray)rayIn.Value,out hit,(float)distanceIn.Value);
			rayOut.Value = rayIn.Value;
			// hitInfo is written on both branches, but only a hit fills it with contact data.
			hitInfoOut.Value = hit;
			distanceOut.Value = distanceIn.Value;
			if((bool)result.Value){
				
				ActivateTrigger();
			}else
				ActivateTrigger("FALSE");
		}
	}
}
