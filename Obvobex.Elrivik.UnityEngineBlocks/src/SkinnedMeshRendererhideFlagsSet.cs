/*
 * Sets the hideFlags property of a SkinnedMeshRenderer as an obsolete visual logic block. In casts
 * the input with as and keeps the null check in success. On failure it writes its own error text
 * and fires "Error". On success it assigns the HideFlags value from hideFlagsIn, passes the
 * renderer on through SkinnedMeshRendererOut so blocks can be chained, and fires the unnamed
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/SkinnedMeshRenderer", ParentName="[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendererhideFlagsSet : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        /// <summary>
        /// The cast in In throws if this does not hold a HideFlags value.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;


    //Ouput Variables
        public Variable SkinnedMeshRendererOut;
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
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

            // A destroyed renderer also counts as null here, through UnityEngine.Object's ==.
            bool success = (render != null);
            if (success == false)
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (success)                
            {
                // The flags replace the previous hideFlags value outright rather than being
                // combined with it.
                render.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;

                SkinnedMeshRendererOut.Value = render;
                ActivateTrigger();
            }
        }
        
    }
}
