/*
 * Wraps TerrainCollider.Raycast as a branching block. In casts the ray against this one collider
 * up to the given distance and copies the ray and distance to their outputs. It then stores the
 * hit details and the bool result, and picks an output trigger from that result. It registers TRUE
 * and FALSE instead of Exit and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Raycast", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.Raycast()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n")]
    public class TerrainColliderRaycastDo: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Ray), Name = "ray")]
        public Variable rayIn;
        [Parameter(VariableType.Out, typeof(Ray), Name = "ray")]
        public Variable rayOut;
        [Parameter(VariableType.Out, typeof(RaycastHit), Name = "hitInfo")]
        public Variable hitInfoOut;
        [Parameter(VariableType.In, typeof(float), Name = "distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Out, typeof(float), Name = "distance")]
        public Variable distanceOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, so an input of another type throws InvalidCastException here
            // instead of taking an output trigger.
            TerrainCollider terraincollider = (TerrainCollider)TerrainColliderIn.Value;

            RaycastHit outputhitInfo;
            // All three inputs are unboxed, so each must hold its exact type. distanceIn needs a
            // boxed float; a boxed double or int throws.
            result.Value = terraincollider.Raycast((Ray)rayIn.Value, out outputhitInfo, (float)distanceIn.Value);
            rayOut.Value = rayIn.Value;
            // hitInfo is written on both outcomes, so downstream blocks can read a value after
            // FALSE as well.
            hitInfoOut.Value = outputhitInfo;
            distanceOut.Value = distanceIn.Value;
            // The branch reads back the boxed value just stored, so the trigger chosen always
            // matches what result holds.
            if ((bool)result.Value)
            {

                ActivateTrigger();
            }
            else
            {

                ActivateTrigger("FALSE");
            }
        }
    }
}
