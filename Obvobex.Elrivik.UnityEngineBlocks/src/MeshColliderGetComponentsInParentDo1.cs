/*
 * Wraps Unity's GetComponentsInParent(Type, bool). When In fires, it gathers components of the
 * given Type from the collider's GameObject and its ancestors into result. The includeInactive
 * input decides whether inactive objects are searched too. Both inputs are echoed to their outputs
 * before the success trigger fires. A missing collider sets errorMessage and fires Error instead.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class MeshColliderGetComponentsInParentDo1 : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Must hold a Boolean. True adds components on inactive objects in the hierarchy to the
		/// search.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;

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

			// Both inputs are cast directly, so a value that is not a Type or a Boolean throws
			// here rather than falling back to a default.
			result.Value = (UnityEngine.Component[])MeshColliderInInstance.GetComponentsInParent(
				(System.Type)tIn.Value, 
				(System.Boolean)includeInactiveIn.Value);

            // Both echoes change only on runs that get past the call, just before the success
            // trigger.
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }

        #endregion
    }
}
