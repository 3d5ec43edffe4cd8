/*
 * Wraps the two-argument GetComponentsInChildren on a SkinnedMeshRenderer as an obsolete visual
 * logic block. In resolves the renderer with as. A null or wrong-typed input sets errorMessage and
 * fires "Error". Otherwise every component of type tIn on the renderer's GameObject and its
 * children is gathered into result, with includeInactiveIn deciding whether inactive children
 * count. Both inputs are echoed to their outputs before the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentsInChildrenDo1 : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        
        /// <summary>
        /// Unboxed to Boolean in In, so an unset value or one of another type makes the cast throw
        /// rather than reach Error.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.Output, typeof(System.Boolean), Name="includeInactive")]
        public Variable includeInactiveOut;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name="result")]
        public Variable result;
        
        // Use this for initialization
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
                [EntryTrigger]
                public void In()
                {
            UnityEngine.SkinnedMeshRenderer render = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
        
        // A destroyed renderer also counts as null under UnityEngine.Object's ==.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // If the renderer's GameObject has a matching component in an inactive child, that
        // component appears only when includeInactiveIn is true and is skipped when it is false.
        // An empty array results when nothing matches.
        result.Value = render.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
        
        tOut.Value = tIn.Value;
        
        // Echoing the flag lets a chain pass the same setting on to the next block without wiring
        // the input again.
        includeInactiveOut.Value = includeInactiveIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
