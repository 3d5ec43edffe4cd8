/*
 * Reads the sprite of a SpriteRenderer held in an input variable and writes it to an output
 * variable when the entry trigger fires. A missing renderer instead sets an error message and
 * fires the Error trigger. A present one continues on the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("sprite", "UnityEngine/SpriteRenderer", ParentName = "SpriteRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return sprite (Sprite) property of SpriteRenderer")]
    public class SpriteRendererspriteGet : LogicBlock
    {
        public Variable SpriteRendererIn;
        public Variable spriteOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var testObject = SpriteRendererIn.Value as SpriteRenderer;
            // The as-cast yields null for a value of any other type. Because testObject is typed
            // as a Unity object, != also treats a destroyed renderer as null.
            var isNotNullObject = (testObject != null);

            if (!isNotNullObject)
            {
                errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");

                // spriteOut is not written on this path, so it keeps whatever it held before.
                return;
            }

            spriteOut.Value = testObject.sprite;

            ActivateTrigger();
        }
    }
}
