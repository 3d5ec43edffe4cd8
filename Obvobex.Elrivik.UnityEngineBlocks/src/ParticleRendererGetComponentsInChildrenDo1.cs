/*
 * A visual logic block like the single-argument GetComponentsInChildren block, but it also passes
 * an includeInactive flag. In() sends a missing or wrong-typed renderer to "Error" with a message.
 * Otherwise it stores the Component array from GetComponentsInChildren(t, includeInactive) and
 * copies both inputs to their matching outputs, all before calling ActivateTrigger() with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [Obsolete]
    public class ParticleRendererGetComponentsInChildrenDo1 : LogicBlock
    {
        /// <summary>
        /// This field has no Parameter attribute. The as-cast in In() maps non-renderer values to
        /// null.
        /// </summary>
        public Variable ParticleRendererIn;
        [Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.InputParameter, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutputParameter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.InputParameter, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.OutputParameter, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;

            if (particleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Both casts run before the call. A null includeInactive throws NullReferenceException
            // when it is unboxed, and a non-bool value throws InvalidCastException. For example, t
            // = ParticleRenderer with includeInactive = true also returns components on inactive
            // children, while false leaves them out.
            result.Value = particleRenderer.GetComponentsInChildren((System.Type)tIn.Value, (Boolean)includeInactiveIn.Value);
            
            // Both echo outputs are written only after the call returns, so a throwing cast leaves
            // them unchanged.
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
