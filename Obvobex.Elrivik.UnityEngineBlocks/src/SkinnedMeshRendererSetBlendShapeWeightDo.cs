/*
 * Sets one blend shape weight on a SkinnedMeshRenderer as a visual logic block. In reads the
 * renderer with as. A null or wrong-typed input writes errorMessage and fires "Error". Otherwise
 * indexIn and valueIn are passed to SetBlendShapeWeight and echoed to indexOut and valueOut, the
 * renderer goes to result, and the unnamed trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetBlendShapeWeight", "UnityEngine/SkinnedMeshRenderer", ParentName="SkinnedMeshRenderer Do")]
    [VisualLogicBlockDescription("SkinnedMeshRenderer.SetBlendShapeWeight()\r\n\r\nInput parameters:\r\n - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)\r\n - index (Int32)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - value (Single)\r\n")]
    public class SkinnedMeshRendererSetBlendShapeWeightDo : LogicBlock 
    {
        
        //Input Variables
        public Variable SkinnedMeshRendererIn;
        
        
        [Parameter(VariableType.Input, typeof(System.Int32), Name="index")]
        public Variable indexIn;
        
        /// <summary>
        /// Unboxed to Single in In, so a boxed double such as 50.0 makes the cast throw; a float
        /// such as 50f works.
        /// </summary>
        public Variable valueIn;
        


    //Ouput Variables
        

    //Local Variables
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(System.Int32), Name="index")]
        public Variable indexOut;
        
        public Variable valueOut;
        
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
        
        // UnityEngine.Object's == also counts a destroyed renderer as null here.
        if ( render == null )
        {
            errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        
        // For indexIn 0 and valueIn 50f, the first blend shape's weight becomes 50. This block
        // checks neither the index nor the value range.
        render.SetBlendShapeWeight((System.Int32)indexIn.Value, (System.Single)valueIn.Value);
        
        indexOut.Value = indexIn.Value;
        
        // The echoed index and value let a following block reuse the same pair without separate
        // wiring.
        valueOut.Value = valueIn.Value;
        
        result.Value = render;
        
                    ActivateTrigger();
        }
        
    }
}
