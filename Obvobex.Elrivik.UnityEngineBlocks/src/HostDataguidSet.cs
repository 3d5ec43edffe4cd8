/*
 * Block that writes guidIn into the guid field of the input HostData and passes the same HostData
 * on through HostDataOut, or fires Error with a message when the input is null or not a HostData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets guid (String) property of HostData")]
	[VisualLogicBlock ( "guid", "UnityEngine/HostData", ParentName = "HostData Set" )]
	public class HostDataguidSet : LogicBlock
	{
		public Variable HostDataIn;
		public Variable guidIn;
		public Variable HostDataOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			var hostData = HostDataIn.Value as UnityEngine.HostData;
			if( hostData == null )
			{
				errorMessage.Value = "HostData is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// The cast accepts a string or null; any other type throws here before HostDataOut is
			// set.
			hostData.guid = (System.String)guidIn.Value;
			HostDataOut.Value = hostData;
			ActivateTrigger();
		}
	}
} 
