/*
 * Assigns the string input to the name property of a ComputeShader, passes the same instance to
 * ComputeShaderOut, and fires the success trigger. A null or destroyed instance writes an error
 * message and fires Error, and the name is left unchanged.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    ///Sets name (String) property of ComputeShader
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/ComputeShader", ParentName = "[Inherited] ComputeShader Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ComputeShader")]
    [Obsolete]
    public class ComputeShadernameSet : LogicBlock
    {
        public Variable ComputeShaderIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        /// <summary>
        /// Receives the renamed instance so that later blocks can keep working on it.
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
            // A destroyed shader equals null under Unity's equality. The opposite tests below mean
            // one trigger fires per call.
            bool notNull = (targetClass != null);
            if (!notNull)
            {
               errorMessage.Value = "ComputeShader is NULL";
               ActivateTrigger("Error");
            }
            else if (notNull)
            {
              // A null input passes the string cast as null; any non-string value throws, and
              // nothing routes that throw to Error.
              targetClass.name = (string)nameIn.Value;
              ComputeShaderOut.Value = targetClass;
              ActivateTrigger();
            }
        }
    }
}
