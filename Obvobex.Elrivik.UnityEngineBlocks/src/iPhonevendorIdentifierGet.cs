/*
 * Outputs the static iPhone.vendorIdentifier string, read on demand through a get-value callback
 * rather than through an entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    [VisualLogicBlock("vendorIdentifier", "UnityEngine/iPhone", ParentName="iPhone Get"), VisualLogicBlockDescription("Return vendorIdentifier (String) property of iPhone")]
    public class iPhonevendorIdentifierGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the callback by string, so renaming the method below also requires
        /// changing this text.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="vendorIdentifier"), ParameterEvents(OnGetValueDelegate="vendorIdentifierOut_onGetValue")]
        public Variable vendorIdentifier;

        public void vendorIdentifierOut_onGetValue(VariableEventArgs args)
        {
            // Each read queries the property afresh, and nothing is stored in the block between
            // reads.
            args.variableValue = iPhone.vendorIdentifier;
        }
    }
}
