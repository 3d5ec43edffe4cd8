/*
 * Builds a UnityEngine.Ray2D from two Vector2 inputs when In fires, echoes the inputs to output
 * variables and continues through Exit. If any step throws, it writes a fixed error message and
 * fires the Error trigger instead.
 */
using System;

using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Instance",
        "UnityEngine/Ray2D", ParentName = "Ray2D Create")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Ray2D Constructor\r\n\r\nInput parameters:\r\n - origin (Vector2)\r\n - direction (Vector2)\r\n\r\nOutput parameters:\r\n - origin (Vector2)\r\n - direction (Vector2)\r\n - result (Instance of Ray2D)\r\n - errorMessage (String)\r\n")]
    public class Ray2DConstructor : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable originIn;
        public Obvobex.Elrivik.Runtime.Variable originOut;
        public Obvobex.Elrivik.Runtime.Variable directionIn;
        public Obvobex.Elrivik.Runtime.Variable directionOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            // Error is the second output trigger, used only by the catch block below.
            base.RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            try
            {
                // Unity's Ray2D constructor normalizes the direction, so a direction of (3, 4) is
                // stored as (0.6, 0.8). DirectionOut below still echoes the raw (3, 4).
                result.Value = new UnityEngine.Ray2D((UnityEngine.Vector2)originIn.Value, (UnityEngine.Vector2)directionIn.Value);
                originOut.Value = (Vector2)originIn.Value;
                directionOut.Value = (Vector2)directionIn.Value;
                base.ActivateTrigger();
            }
            catch (Exception)
            {
                // The caught exception is discarded, so the message does not say which input
                // failed.
                errorMessage.Value = "Object creation error!";
                base.ActivateTrigger("Error");
            }
        }
    }
}
