/*
 * Builds a Ray from two Vector3 inputs when the entry trigger fires and copies both inputs to
 * their outputs. It then fires Exit, or fires Error with a fixed message if anything in the try
 * block throws.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: .ctor

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Instance", "UnityEngine/Ray", ParentName = "Ray Create")]
    [VisualLogicBlockDescriptionAttribute(@"Ray Constructor

Input parameters:
 - origin (Vector3)
 - direction (Vector3)

Output parameters:
 - origin (Vector3)
 - direction (Vector3)
 - result (Instance of Ray)
 - errorMessage (String)
")]
    public class RayConstructor : LogicBlock
    {
        public Variable originIn; //Vector3(In)
        public Variable originOut; //Vector3(Out)

        public Variable directionIn; //Vector3(In)
        public Variable directionOut; //Vector3(Out)

        public Variable result; //Ray(undefined)
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            try
            {
                // Unboxing throws if an input is null or is not a boxed Vector3, and the catch
                // handles that. Unity's Ray constructor normalizes direction, so (0,0,2) is stored
                // as (0,0,1).
                result.Value = new UnityEngine.Ray((UnityEngine.Vector3)originIn.Value, (UnityEngine.Vector3)directionIn.Value);

                originOut.Value = originIn.Value;
                directionOut.Value = directionIn.Value;
                
                ActivateTrigger();
            }
            catch
            {
                // Every caught exception gets this same text, whichever step failed.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");       
            }
        }
    }
}
