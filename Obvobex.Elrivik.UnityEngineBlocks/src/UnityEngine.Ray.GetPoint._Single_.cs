/*
 * Computes a point along a Ray input at a given distance when the entry trigger fires. It writes
 * the point, copies the distance to its output, and fires the plain trigger and then the custom
 * triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: GetPoint

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetPoint", "UnityEngine/Ray", ParentName = "Ray Do")]
    [VisualLogicBlockDescriptionAttribute(@"Ray.GetPoint()

Input parameters:
 - Ray Instance (Ray)
 - distance (Single)

Output parameters:
 - distance (Single)
 - result (Vector3)
")]
    public class RayGetPointDo : LogicBlock
    {
        public Variable RayIn;

        [ParameterAttribute(VariableType.In, typeof(float), Name = "distance")] public Variable distanceIn;
        [ParameterAttribute(VariableType.Out, typeof(float), Name = "distance")] public Variable distanceOut;

        [ParameterAttribute(VariableType.Out, typeof(Vector3), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Ray Ray;
            // Ray is a struct, so a null or non-Ray value in RayIn makes this unboxing throw.
            // Nothing here catches it, so the exception leaves In before any output or trigger.
            Ray = (UnityEngine.Ray)RayIn.Value;


            // GetPoint returns origin + direction * distance: origin (1,0,0), direction (0,1,0)
            // and distance 3 give (1,3,0).
            result.Value = Ray.GetPoint((float)distanceIn.Value);


            distanceOut.Value = distanceIn.Value;


            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
