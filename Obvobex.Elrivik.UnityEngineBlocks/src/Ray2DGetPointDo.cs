/*
 * Computes a point along a Ray2D at a given distance when In fires. It writes the point to result,
 * echoes the distance, then activates the Exit trigger and the custom triggers.
 */
using System;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetPoint",
        "UnityEngine/Ray2D", ParentName = "Ray2D Do")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Ray2D.GetPoint()\r\n\r\nInput parameters:\r\n - Ray2D Instance (Ray2D)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - distance (Single)\r\n - result (Vector2)\r\n")]
    public class Ray2DGetPointDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable Ray2DIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Single), Name="distance")]
        public Obvobex.Elrivik.Runtime.Variable distanceIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Single), Name="distance")]
        public Obvobex.Elrivik.Runtime.Variable distanceOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Vector2), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Ray2D is a struct, so this local is a copy of the input value.
            UnityEngine.Ray2D Ray2DIn_value=((UnityEngine.Ray2D)Ray2DIn.Value);
            // GetPoint returns origin plus the stored direction times distance. For origin (1, 0),
            // direction (0, 1) and distance 2, the result is (1, 2).
            result.Value = Ray2DIn_value.GetPoint((float)distanceIn.Value);
            // Passed on without a cast, unlike the distance given to GetPoint. There is no
            // try/catch, so a failing cast above leaves both result and distanceOut unchanged.
            distanceOut.Value = distanceIn.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
