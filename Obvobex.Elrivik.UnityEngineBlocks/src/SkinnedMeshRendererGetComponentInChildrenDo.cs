/*
 * Wraps GetComponentInChildren(Type) for a SkinnedMeshRenderer as an obsolete visual logic block.
 * In reads the renderer with as. A null or wrong-typed input writes errorMessage and fires
 * "Error". Otherwise the search covers the renderer's own GameObject and then its children, the
 * first match goes to result, tIn is echoed to tOut, and the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class SkinnedMeshRendererGetComponentInChildrenDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// The Type to search for. The cast in In throws if this holds anything else.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name="t")]
        public Variable tIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Type), Name="t")]
        public Variable tOut;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name="result")]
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
        
        // A destroyed renderer also compares equal to null through UnityEngine.Object's ==.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // This overload skips inactive children. If nothing matches, result is null and the block
        // still fires the normal trigger.
        result.Value = render.GetComponentInChildren((System.Type)tIn.Value);
        
        tOut.Value = tIn.Value;
        
                    ActivateTrigger();
        }
        
    }
}
