/*
 * Reads the hideFlags property of a ComputeShader and writes it to hideflagsOut, then fires the
 * success trigger. A null or destroyed instance writes an error message and fires Error. Its
 * message text, "ComputeShader is NULL", differs from the "Instance" wording used by the
 * method-call blocks.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    ///Return hideFlags (HideFlags) property of ComputeShader
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/ComputeShader", ParentName = "[Inherited] ComputeShader Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ComputeShader")]
    [Obsolete]
    public class ComputeShaderhideFlagsGet : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast, so a value of the wrong type is handled like null.
        /// </summary>
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {

            ComputeShader targetClass = ComputeShaderIn.Value as ComputeShader;
            // The two branches below test opposite values of this flag, so each call of In() fires
            // exactly one trigger.
            bool notNull = (targetClass != null);
            if (!notNull)
            {
               errorMessage.Value = "ComputeShader is NULL";
               ActivateTrigger("Error");
            }
            else if (notNull)
            {
              // The output is written before the trigger fires, so blocks that run on success read
              // the current flags.
              hideflagsOut.Value = targetClass.hideFlags;
              ActivateTrigger();
            }
        }
    }
}
