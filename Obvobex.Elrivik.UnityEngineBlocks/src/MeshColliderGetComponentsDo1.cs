/*
 * Wraps the list-filling overload of Unity's GetComponents. Instead of returning an array, the
 * call writes the components of the given Type found on the collider's GameObject into the List
 * supplied through resultsIn. resultsOut then carries that input value on, the Type is echoed, and
 * result receives the collider itself. A missing collider sets errorMessage and fires Error.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.GetComponents()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    public class MeshColliderGetComponentsDo1 : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// The block never creates this list. It depends on the graph supplying a
		/// List&lt;Component&gt; for the call to fill.
		/// </summary>
		[Parameter(VariableType.Input, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;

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

			// This overload returns nothing, so the found components exist only in the supplied
			// list.
			MeshColliderInInstance.GetComponents(
				(System.Type)typeIn.Value, 
				(List<UnityEngine.Component>)resultsIn.Value);

            typeOut.Value = typeIn.Value;
            resultsOut.Value = resultsIn.Value;
            // result holds the collider itself, not the search results, which travel through
            // resultsOut.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
