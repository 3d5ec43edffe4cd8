/*
 * Wraps Unity's one-argument GetComponentsInParent. When In fires, it gathers components of the
 * given Type from the collider's GameObject and its ancestors into result and echoes the Type to
 * tOut. A missing or destroyed collider sets errorMessage and fires Error instead. Otherwise the
 * block leaves through the parameterless ActivateTrigger call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.GetComponentsInParent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class MeshColliderGetComponentsInParentDo : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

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

			// This overload leaves includeInactive at Unity's default of false, so components on
			// inactive objects are skipped. The Do1 variant lets the graph choose.
			result.Value = (UnityEngine.Component[])MeshColliderInInstance.GetComponentsInParent(
				(System.Type)tIn.Value);

            // Written only after the call returns, so when the call throws, tOut keeps its value
            // from an earlier run.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
