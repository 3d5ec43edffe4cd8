/*
 * Wraps Unity's GetComponentInParent(Type) as a graph block. When In fires, it takes the collider
 * and a Type from its input variables. It stores the first matching component found on the
 * collider's GameObject or one of its ancestors in result, and echoes the Type to tOut. A missing
 * collider sets errorMessage and fires Error; otherwise the block leaves through the parameterless
 * ActivateTrigger call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.GetComponentInParent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class MeshColliderGetComponentInParentDo : LogicBlock
    {
        public Variable MeshColliderIn;

        /// <summary>
        /// Written only on the Error path, so after a successful run it still holds any message
        /// left by an earlier run.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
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
			// as yields null both for a missing value and for one of another type, and Unity's
			// overloaded == also treats a destroyed collider as null, so all three cases take the
			// Error branch.
			var MeshColliderInInstance = MeshColliderIn.Value as UnityEngine.MeshCollider;
			if (MeshColliderInInstance == null) {
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The Type input is cast directly. result is null when nothing matches, and that
			// outcome still fires the success trigger rather than Error.
			result.Value = MeshColliderInInstance.GetComponentInParent(
				(System.Type)tIn.Value);

            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
