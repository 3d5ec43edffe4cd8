/*
 * Assigns the texture property of a SplatPrototype. In writes the texture into the incoming
 * instance, passes that same instance to SplatPrototypeOut so further blocks can chain on it, and
 * takes the success path. A null or wrongly typed input leaves everything unchanged, writes a
 * fixed message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
    [VisualLogicBlockDescription("Sets texture (Texture2D) property of SplatPrototype")]
    public class SplatPrototypetextureSet : LogicBlock
    {
        public Variable SplatPrototypeIn;
        /// <summary>
        /// Cast to Texture2D when used: null stays null and clears the texture, while any other
        /// type throws InvalidCastException.
        /// </summary>
        public Variable textureIn;

        public Variable SplatPrototypeOut;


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
            // A null input and a value of another type both become null and take the Error branch.
            var _SplatPrototype = SplatPrototypeIn.Value as UnityEngine.SplatPrototype;

            switch (_SplatPrototype != null ? 1 : 0)
            {
                case (1):
                    {
                        (_SplatPrototype as UnityEngine.SplatPrototype).texture = (UnityEngine.Texture2D)textureIn.Value;
                        // The output is the object that was just changed, not a copy.
                        SplatPrototypeOut.Value = _SplatPrototype;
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
