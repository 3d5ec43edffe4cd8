/*
 * Reads the name property of a ComputeShader into nameOut and fires the success trigger. A null or
 * destroyed instance writes "ComputeShader is NULL" to the error output and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    ///Return name (String) property of ComputeShader
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/ComputeShader", ParentName = "[Inherited] ComputeShader Get")]
    [VisualLogicBlockDescription("Return name (String) property of ComputeShader")]
    [Obsolete]
    public class ComputeShadernameGet : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast, so a value of the wrong type takes the same Error path as null.
        /// </summary>
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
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
            // Unity's overloaded equality makes a destroyed shader count as null here. The
            // branches test opposite values of the flag, so exactly one trigger fires.
            bool notNull = (targetClass != null);
            if (!notNull)
            {
               errorMessage.Value = "ComputeShader is NULL";
               ActivateTrigger("Error");
            }
            else if (notNull)
            {
              // Set before the trigger, so blocks on the success path see the name.
              nameOut.Value = targetClass.name;
              ActivateTrigger();
            }
        }
    }
}
