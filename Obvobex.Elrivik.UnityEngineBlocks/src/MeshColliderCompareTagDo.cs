/*
 * Wraps Unity's CompareTag for a visual logic graph. When In fires, it reads the collider and the
 * tag from its input variables, stores the comparison in result, echoes the tag to tagOut and then
 * branches on the outcome. OnInitializeDefaultData registers TRUE and FALSE. In leaves through the
 * parameterless ActivateTrigger call on a match and through FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.CompareTag()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class MeshColliderCompareTagDo : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }

        #region Triggers

        [EntryTrigger]
        public void In()
        {
			// This is a direct cast rather than as, so a value of another type throws
			// InvalidCastException here before any output is written.
			var MeshColliderInInstance = (UnityEngine.MeshCollider)MeshColliderIn.Value;

			result.Value = MeshColliderInInstance.CompareTag(
				(System.String)tagIn.Value);

            tagOut.Value = tagIn.Value;
			// Unboxes the value just stored in result. A match leaves through the parameterless
			// trigger and returns early, so FALSE is not fired as well.
			if ((bool)result.Value) {
            	ActivateTrigger ();
				return;
			}
            ActivateTrigger("FALSE");
        }

        #endregion
    }
}
