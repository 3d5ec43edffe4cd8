/*
 * Exposes three SystemInfo properties (the operating system string, the processor type string and
 * the processor count) as logic blocks grouped under "SystemInfo Get". None of them has an entry
 * trigger. Each block's single Variable is filled through a get-value handler that the
 * ParameterEvents attribute names by string. The engine property is read each time the handler
 * runs, and nothing is stored between reads.
 */
#region Using Directives

using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

#endregion // Using Directives

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region SystemInfooperatingSystemGet

    [VisualLogicBlock("operatingSystem", 
                      "UnityEngine/SystemInfo", 
                      ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return operatingSystem (String) property of SystemInfo")]
    public class SystemInfooperatingSystemGet : LogicBlock
    {
        /// <summary>
        /// The handler is named here as a string, so renaming the method below also means editing
        /// this string.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "operatingSystemOut_onGetValue")]
        public Variable operatingSystem;

        public void operatingSystemOut_onGetValue(VariableEventArgs args)
        {
            // Assigns the value straight into the event args, and the block keeps no copy of its
            // own.
            args.variableValue = SystemInfo.operatingSystem;
        }
    }
	
    #endregion // SystemInfooperatingSystemGet

    #region SystemInfoprocessorTypeGet

    [VisualLogicBlock("processorType", 
                      "UnityEngine/SystemInfo", 
                      ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return processorType (String) property of SystemInfo")]
    public class SystemInfoprocessorTypeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "processorTypeOut_onGetValue")]
        public Variable processorType;

        public void processorTypeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.processorType;
        }
    }
    #endregion // SystemInfoprocessorTypeGet

    #region SystemInfoprocessorCountGet

    [VisualLogicBlock("processorCount", 
                      "UnityEngine/SystemInfo", 
                      ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescription("Return processorCount (Int32) property of SystemInfo")]
    public class SystemInfoprocessorCountGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "processorCountOut_onGetValue")]
        public Variable processorCount;

        public void processorCountOut_onGetValue(VariableEventArgs args)
        {
            // Unlike the two string blocks, this one hands back an Int32.
            args.variableValue = SystemInfo.processorCount;
        }
    }
    #endregion // SystemInfoprocessorCountGet
}
