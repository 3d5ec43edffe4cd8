/*
 * Overwrites the hideFlags property of a ComputeShader with the input value, then passes the same
 * instance to ComputeShaderOut and fires the success trigger. A null or destroyed instance writes
 * an error message and fires Error, leaving the shader and ComputeShaderOut unchanged.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    ///Sets hideFlags (HideFlags) property of ComputeShader
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/ComputeShader", ParentName = "[Inherited] ComputeShader Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ComputeShader")]
    [Obsolete]
    public class ComputeShaderhideFlagsSet : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        /// <summary>
        /// Receives the instance that was modified, so later blocks can continue with the same
        /// shader.
        /// </summary>
        public Variable ComputeShaderOut;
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
            // Unity's equality treats a destroyed shader as null. The two branches test opposite
            // values of this flag, so one trigger fires per call.
            bool notNull = (targetClass != null);
            if (!notNull)
            {
               errorMessage.Value = "ComputeShader is NULL";
               ActivateTrigger("Error");
            }
            else if (notNull)
            {
              // Assigns the whole flags value rather than combining it with the current flags. The
              // direct enum cast throws on a value it cannot unbox, and nothing routes that to
              // Error.
              targetClass.hideFlags = (HideFlags)hideFlagsIn.Value;
              ComputeShaderOut.Value = targetClass;
              ActivateTrigger();
            }
        }
    }
}
