/*
 * Creates a MovieTexture with its parameterless constructor and puts it on result. If construction
 * throws, flow goes to Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/MovieTexture", ParentName = "MovieTexture Create")]
    [VisualLogicBlockDescription("MovieTexture Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of MovieTexture)\r\n - errorMessage (String)\r\n")]
    public class MovieTextureConstructor : LogicBlock
    {
        public Variable result;
        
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
            try
            {
                // ActivateTrigger sits inside the same try, so an exception thrown from within
                // that call also ends in the Error branch, with result already set.
                result.Value = new UnityEngine.MovieTexture();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
