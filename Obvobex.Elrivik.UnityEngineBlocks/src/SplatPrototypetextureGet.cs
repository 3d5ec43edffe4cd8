/*
 * Outputs the texture property of a SplatPrototype. In writes textureOut and takes the success
 * path when the input casts to SplatPrototype. A null or wrongly typed input instead writes a
 * fixed message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
    [VisualLogicBlockDescription("Return texture (Texture2D) property of SplatPrototype")]
    public class SplatPrototypetextureGet : LogicBlock
    {
        public Variable SplatPrototypeIn;
        public Variable textureOut;


        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for a null input and for any value of another type, so both
            // select case 0.
            var _SplatPrototype = SplatPrototypeIn.Value as UnityEngine.SplatPrototype;

            switch (_SplatPrototype != null ? 1 : 0)
            {
                case (1):
                    {
                        // A pair whose texture was never assigned can still succeed here with a
                        // null output.
                        textureOut.Value = (_SplatPrototype as UnityEngine.SplatPrototype).texture;
                        ActivateTrigger();
                    }
                    break;
                case (0):
                    {
                        errorMessage.Value = "SplatPrototype is NULL";
                        ActivateTrigger("Error");
                    }
                    break;
            }
        }
    }
}
