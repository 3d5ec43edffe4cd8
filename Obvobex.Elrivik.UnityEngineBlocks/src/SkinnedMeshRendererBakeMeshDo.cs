/*
 * Wraps SkinnedMeshRenderer.BakeMesh as a visual logic block. In reads the renderer from
 * SkinnedMeshRendererIn. If the renderer is missing, In writes errorMessage and fires "Error".
 * Otherwise it bakes the renderer's current skinned pose into the mesh held by meshIn, passes that
 * same mesh on through meshOut and the renderer through result, and then fires the unnamed
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BakeMesh", "UnityEngine/SkinnedMeshRenderer", ParentName="SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.BakeMesh()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - mesh (Mesh)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n")]
    public class SkinnedMeshRendererBakeMeshDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        
        
        
        
        
        
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Must hold a Mesh: any other type makes the cast in In throw an exception instead of
        /// reaching the Error trigger.
        /// </summary>
        public Variable meshIn;
        
        public Variable meshOut;
        
        public Variable result;
        
        // Use this for initialization
        public override void OnInitializeDefaultData()
        {
            // In fires "Error" by name, so that string must match the one registered here.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
                [EntryTrigger]
                public void In()
                {
            UnityEngine.SkinnedMeshRenderer render = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
        
        // This == is UnityEngine.Object's, so a destroyed renderer counts as null here too, as
        // does a value of another type that as turned into null.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        render.BakeMesh((UnityEngine.Mesh)meshIn.Value);
        
        // meshOut gets the very value handed to BakeMesh, so downstream blocks receive the mesh
        // that now holds the baked pose.
        meshOut.Value = meshIn.Value;
        
        result.Value = render;
        
                    ActivateTrigger();
        }
        
    }
}
