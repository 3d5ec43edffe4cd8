/*
 * Wraps the array-returning overload of Unity's GetComponents. When In fires, it collects every
 * component of the given Type on the collider's own GameObject into result and echoes the Type to
 * typeOut. A missing or destroyed collider sets errorMessage and fires Error instead. Otherwise
 * the block leaves through the parameterless ActivateTrigger call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.GetComponents()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [System.Obsolete()]
    public class MeshColliderGetComponentsDo : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;

        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        #region Triggers

        [EntryTrigger]
        public void In()
        {
			var MeshColliderInInstance = MeshColliderIn.Value as UnityEngine.MeshCollider;
			if (MeshColliderInInstance == null) {
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Searches only the collider's own GameObject, unlike the InParent blocks. When
			// nothing matches, Unity returns an empty array, and that still counts as success.
			result.Value = (UnityEngine.Component[])MeshColliderInInstance.GetComponents(
				(System.Type)typeIn.Value);

            // The echo is written before the trigger, so it already holds this run's Type when the
            // trigger fires.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
