/*
 * Creates a new UnityEngine.AvatarBuilder into result each time In fires, then continues on the
 * argument-less trigger. If anything throws, it writes a fixed message to errorMessage and fires
 * Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("Instance", "UnityEngine/AvatarBuilder", ParentName="AvatarBuilder Create"), VisualLogicBlockDescription("AvatarBuilder Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of AvatarBuilder)\r\n - errorMessage (String)\r\n")]
    public class AvatarBuilderConstructor : LogicBlock
    {
        public Variable result;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // ActivateTrigger is inside the try, so an exception escaping that call is also caught
            // and reported through Error. By then result already holds the new builder.
            try
            {
                result.Value = new UnityEngine.AvatarBuilder();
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
