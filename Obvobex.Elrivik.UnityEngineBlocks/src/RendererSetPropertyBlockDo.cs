/*
 * Wraps Renderer.SetPropertyBlock as a visual logic block. In checks the Renderer Instance input;
 * if no renderer is present, it writes an error message and fires Error. With a renderer, it
 * applies the MaterialPropertyBlock from properties to it, echoes that block to the properties
 * output, exposes the renderer as result and fires the success trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
        "Renderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - Renderer Instance (Renderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n"
        )]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SetPropertyBlock", "UnityEngine/Renderer", ParentName = "Renderer Do")]
    public class RendererSetPropertyBlockDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (Renderer),
            Name = "Renderer Instance")]
        public Obvobex.Elrivik.Runtime.Variable RendererIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (string),
            Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Input, typeof (MaterialPropertyBlock),
            Name = "properties")]
        public Obvobex.Elrivik.Runtime.Variable propertiesIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (MaterialPropertyBlock),
            Name = "properties")]
        public Obvobex.Elrivik.Runtime.Variable propertiesOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.s_Output, typeof (Renderer),
            Name = "Renderer")]
        public Obvobex.Elrivik.Runtime.Variable result;

        #endregion Parameters


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // A null input, a value that is not a Renderer and a destroyed renderer all end up
            // null here, because of the `as` cast and Unity's overloaded ==.
            Renderer r = RendererIn.Value as Renderer;

            if (r == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");

                return;
            }
            // The properties input is only cast, never checked, so a null block is passed straight
            // to SetPropertyBlock.
            r.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
            propertiesOut.Value = propertiesIn.Value;
            result.Value = r;
            ActivateTrigger();
        }
    }
}
