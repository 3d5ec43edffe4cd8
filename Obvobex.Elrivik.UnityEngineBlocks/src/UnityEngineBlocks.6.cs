/*
 * Wraps members of Unity's WWW class as visual logic blocks. Each block is a LogicBlock whose In
 * entry trigger reads its input Variables, calls one WWW property or method, writes the outcome to
 * its output Variables and then fires a trigger. Instance blocks convert WWWIn.Value with an
 * as-cast first; a null or non-WWW value sets errorMessage and fires the Error trigger instead.
 * The static EscapeURL, UnEscapeURL and LoadFromCacheOrDownload blocks have no such check. They
 * copy each input to a matching Out variable, and after the plain trigger they call
 * ActivateCustomTriggers, since their GetUseCustomTriggers returns true.
 */
using System;
using System.Text;
using System.Threading;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isDone (Boolean) property of WWW")]
	[VisualLogicBlock("isDone", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWisDoneGet : LogicBlock
	{
		/// <summary>
		/// Holds the WWW to query. Any value that is not a WWW, null included, takes the Error path
		/// in In rather than throwing.
		/// </summary>
		public Variable WWWIn;
	
		public Variable isdoneOut;

		/// <summary>
		/// Written only on the Error path, with a fixed text; on success it keeps whatever it held
		/// before.
		/// </summary>
		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the Exit and Error output triggers. In fires Error by name and otherwise calls
		/// the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an empty input and for a value of another type,
			// such as a plain string URL, so both cases reach the else branch.
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				// The bool is boxed into the output before the trigger fires; on the Error path
				// this output is left unchanged.
				isdoneOut.Value = WWWInInstance.isDone; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	[VisualLogicBlockDescription("Return progress (Single) property of WWW")]
	[VisualLogicBlock("progress", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWprogressGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable progressOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				// Written only when the instance is present; the Error branch leaves progressOut
				// holding its earlier value.
				progressOut.Value = WWWInInstance.progress; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	/// <summary>
	/// Same shape as the progress getter, but reads the upload side of the request, also in the 0
	/// to 1 range.
	/// </summary>
	[VisualLogicBlockDescription("Return uploadProgress (Single) property of WWW")]
	[VisualLogicBlock("uploadProgress", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWuploadProgressGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable uploadprogressOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				uploadprogressOut.Value = WWWInInstance.uploadProgress; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	/// <summary>
	/// Reads the running count of received bytes as a boxed Int32, so readers of bytesdownloadedOut
	/// must unbox it as int.
	/// </summary>
	[VisualLogicBlockDescription("Return bytesDownloaded (Int32) property of WWW")]
	[VisualLogicBlock("bytesDownloaded", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWbytesDownloadedGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable bytesdownloadedOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				bytesdownloadedOut.Value = WWWInInstance.bytesDownloaded; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	/// <summary>
	/// Copies the request's URL string to urlOut; only the null-instance case is routed to Error.
	/// </summary>
	[VisualLogicBlockDescription("Return url (String) property of WWW")]
	[VisualLogicBlock("url", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWurlGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable urlOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				urlOut.Value = WWWInInstance.url; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	[VisualLogicBlockDescription("Return assetBundle (AssetBundle) property of WWW")]
	[VisualLogicBlock("assetBundle", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWassetBundleGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable assetbundleOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				assetbundleOut.Value = WWWInInstance.assetBundle; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	/// <summary>
	/// Reads the request's UnityEngine.ThreadPriority value; the matching setter block follows.
	/// </summary>
	[VisualLogicBlockDescription("Return threadPriority (ThreadPriority) property of WWW")]
	[VisualLogicBlock("threadPriority", "UnityEngine/WWW", ParentName="WWW Get")]
	public class WWWthreadPriorityGet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable threadpriorityOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				threadpriorityOut.Value = WWWInInstance.threadPriority; 
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	/// <summary>
	/// Changes the incoming WWW in place and then forwards the same instance on WWWOut, so further
	/// WWW blocks can be chained after it.
	/// </summary>
	[VisualLogicBlockDescription("Sets threadPriority (ThreadPriority) property of WWW")]
	[VisualLogicBlock("threadPriority", "UnityEngine/WWW", ParentName="WWW Set")]
	public class WWWthreadPrioritySet : LogicBlock
	{
		public Variable WWWIn;
	
		public Variable threadPriorityIn;

		public Variable WWWOut;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;
			if ( WWWInInstance != null)
			{
				// The UnityEngine qualifier is needed because System.Threading, imported above,
				// also declares ThreadPriority. The unboxing cast throws NullReferenceException
				// for an empty input and InvalidCastException for any other boxed type.
				WWWInInstance.threadPriority = (UnityEngine.ThreadPriority)threadPriorityIn.Value;
				// The instance is written out only after the assignment, so WWWOut already carries
				// the new priority.
				WWWOut.Value = WWWInInstance;
				ActivateTrigger ();
			}
			else
			{
				errorMessage.Value = "WWW is NULL";
				ActivateTrigger("Error");
			}
			
		}



	}


	[VisualLogicBlockDescription("WWW.EscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - result (String)\r\n")]
	[VisualLogicBlock("EscapeURL", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWEscapeURLDo : LogicBlock
	{
			
		public Variable sIn;

		public Variable sOut;
		
		[Parameter (VariableType.String, typeof(String), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null sIn passes through the (String) cast as null. A non-string value throws
			// InvalidCastException, which In does not catch.
			result.Value = WWW.EscapeURL((String)sIn.Value);
			// Echoes the input unchanged, so later blocks can read the original text from this
			// block's outputs.
			sOut.Value = sIn.Value;
		
			ActivateTrigger();
			// Runs after the parameterless trigger, in that order, every time In completes.
			ActivateCustomTriggers();
		}


		/// <summary>
		/// Returning true is what pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}

	}



	/// <summary>
	/// Encoding overload of EscapeURL. It shares its display name with the block above and differs
	/// only by the extra e input and output.
	/// </summary>
	[VisualLogicBlock("EscapeURL", "UnityEngine/WWW", ParentName="WWW Do")]
	[VisualLogicBlockDescription("WWW.EscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n - result (String)\r\n")]
	public class WWWEscapeURLDo1 : LogicBlock
	{
			
		public Variable sIn;

		public Variable sOut;
		
		public Variable eIn;

		public Variable eOut;
		
		[Parameter (VariableType.String, typeof(String), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = WWW.EscapeURL((String)sIn.Value,(Encoding)eIn.Value);
			sOut.Value = sIn.Value;
			// The Encoding is echoed along with the string, so both inputs can be read downstream.
			eOut.Value = eIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers() {
			return true;
		}

	}


	[VisualLogicBlockDescription("WWW.UnEscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - result (String)\r\n")]
	[VisualLogicBlock("UnEscapeURL", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWUnEscapeURLDo : LogicBlock
	{
			
		public Variable sIn;

		public Variable sOut;
		
		[Parameter (VariableType.String, typeof(String), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The decoded text goes to result, while sOut keeps the still-escaped input.
			result.Value = WWW.UnEscapeURL((String)sIn.Value);
			sOut.Value = sIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers() {
			return true;
		}

	}


	/// <summary>
	/// Encoding overload of UnEscapeURL. It mirrors the EscapeURL overload pair above.
	/// </summary>
	[VisualLogicBlockDescription("WWW.UnEscapeURL()\r\n\r\nInput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n\r\nOutput parameters:\r\n - s (String)\r\n - e (Encoding)\r\n - result (String)\r\n")]
	[VisualLogicBlock("UnEscapeURL", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWUnEscapeURLDo1 : LogicBlock
	{
			
		public Variable sIn;

		public Variable sOut;
		
		public Variable eIn;

		public Variable eOut;
		
		[Parameter (VariableType.String, typeof(String), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Null inputs reach Unity unchanged; only a value of the wrong type fails, at the cast
			// itself.
			result.Value = WWW.UnEscapeURL((String)sIn.Value,(Encoding)eIn.Value);
			sOut.Value = sIn.Value;
			eOut.Value = eIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers() {
			return true;
		}

	}


	/// <summary>
	/// Unity reuses a cached bundle stored under the same url and version, and otherwise downloads
	/// it. result receives the returned WWW, whose request may still be running when the trigger
	/// fires.
	/// </summary>
	[VisualLogicBlock("LoadFromCacheOrDownload", "UnityEngine/WWW", ParentName="WWW Do")]
	[VisualLogicBlockDescription("WWW.LoadFromCacheOrDownload()\r\n\r\nInput parameters:\r\n - url (String)\r\n - version (Int32)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - version (Int32)\r\n - result (WWW)\r\n")]
	public class WWWLoadFromCacheOrDownloadDo : LogicBlock
	{
			
		public Variable urlIn;

		public Variable urlOut;
		
		public Variable versionIn;

		public Variable versionOut;

		/// <summary>
		/// Holds the new WWW; it has no Parameter attribute, unlike the string results of the
		/// escape blocks.
		/// </summary>
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// (Int32) unboxing needs exactly a boxed int. A boxed long such as 1L throws
			// InvalidCastException even though the number fits, and an empty input throws
			// NullReferenceException.
			result.Value = WWW.LoadFromCacheOrDownload(
			(String)urlIn.Value,(Int32)versionIn.Value
			);
			urlOut.Value = urlIn.Value;
			versionOut.Value = versionIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}


	/// <summary>
	/// Same as the block above, plus a crc input that is passed to Unity's three-argument overload.
	/// </summary>
	[VisualLogicBlock("LoadFromCacheOrDownload", "UnityEngine/WWW", ParentName="WWW Do")]
	[VisualLogicBlockDescription("WWW.LoadFromCacheOrDownload()\r\n\r\nInput parameters:\r\n - url (String)\r\n - version (Int32)\r\n - crc (UInt32)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - version (Int32)\r\n - crc (UInt32)\r\n - result (WWW)\r\n")]
	public class WWWLoadFromCacheOrDownloadDo1 : LogicBlock
	{

		public Variable urlIn;

		public Variable urlOut;

		public Variable versionIn;

		public Variable versionOut;

		public Variable crcIn;

		public Variable crcOut;

		public Variable result;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The crc unbox needs a boxed UInt32 exactly, so a boxed int 5 throws
			// InvalidCastException here, and the earlier outputs stay unwritten.
			result.Value = WWW.LoadFromCacheOrDownload(
			(String)urlIn.Value,(Int32)versionIn.Value,(UInt32)crcIn.Value
			);
			urlOut.Value = urlIn.Value;
			versionOut.Value = versionIn.Value;
			// All three inputs are echoed only after the call has returned, so a throw inside
			// LoadFromCacheOrDownload leaves every output unchanged.
			crcOut.Value = crcIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}


	
	
	/// <summary>
	/// Releases the WWW through Dispose, then still forwards the same object on result, so later
	/// blocks receive a disposed instance.
	/// </summary>
	[VisualLogicBlock("Dispose", "UnityEngine/WWW", ParentName="WWW Do")]
	[VisualLogicBlockDescription(
		"WWW.Dispose()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n\r\n"
	)]
	public class WWWDisposeDo : LogicBlock
	{
		public Variable WWWIn;
		
		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			// Returns early, so Dispose is never reached and result keeps its previous value.
			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			WWWInInstance.Dispose();
			// The reference is forwarded after Dispose, not before, so result never holds a live
			// request.
			result.Value = WWWInInstance;

			ActivateTrigger();
		}
		

	}


	/// <summary>
	/// Calls InitWWW on an existing instance with a url, post bytes and a header string array taken
	/// from the inputs. It echoes those inputs and forwards the same instance on result.
	/// </summary>
	[VisualLogicBlockDescription(
		"WWW.InitWWW()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n" +
		" - url (String)\r\n" +
		" - postData (Byte[])\r\n" +
		" - iHeaders (String[])\r\n\r\n" +

		"Output parameters:\r\n" +
		" - url (String)\r\n" +
		" - postData (Byte[])\r\n" +
		" - iHeaders (String[])\r\n"


	)]

	[VisualLogicBlock("InitWWW", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWInitWWWDo : LogicBlock
	{
		public Variable WWWIn;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable urlIn;
		
		public Variable urlOut;
		
		public Variable postDataIn;

		public Variable postDataOut;

		public Variable iHeadersIn;

		public Variable iHeadersOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The argument casts are reference casts, so null arrays or a null url pass through as
			// null. An array of another element type, such as int[], throws InvalidCastException.
			WWWInInstance.InitWWW(
				(String)urlIn.Value,
				(Byte[])postDataIn.Value,
				(String[])iHeadersIn.Value
				);
			urlOut.Value = urlIn.Value;
			postDataOut.Value = postDataIn.Value;
			iHeadersOut.Value = iHeadersIn.Value;

			// result is set only after InitWWW returns, so an exception there leaves result
			// untouched while the echoes are also skipped.
			result.Value = WWWInInstance;
			ActivateTrigger();
		}
		

	}






	/// <summary>
	/// Asks the instance for an AudioClip built from its downloaded data; the threeD flag is echoed
	/// after the call.
	/// </summary>
	[VisualLogicBlockDescription(
		"WWW.GetAudioClip()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n" +
		" - threeD (Boolean)\r\n\r\n" +

		"Output parameters:\r\n" +
		" - threeD (Boolean)\r\n" +
		" - result (AudioClip)\r\n"
		


	)]

	[VisualLogicBlock("GetAudioClip", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWGetAudioClipDo : LogicBlock
	{
		public Variable WWWIn;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable threeDIn;
		
		public Variable threeDOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unboxing an empty threeDIn throws NullReferenceException, so this input must be
			// wired even though only the WWW input is checked.
			result.Value = WWWInInstance.GetAudioClip(
				(Boolean)threeDIn.Value
				);
			threeDOut.Value = threeDIn.Value;


			ActivateTrigger();
		}
		

	}

	/// <summary>
	/// Two-flag overload of GetAudioClip, adding stream; it shares the display name with the other
	/// GetAudioClip blocks.
	/// </summary>
	[VisualLogicBlockDescription(
		"WWW.GetAudioClip()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n" +
		" - threeD (Boolean)\r\n" +
		" - stream (Boolean)\r\n\r\n" +
		

		"Output parameters:\r\n" +
		" - threeD (Boolean)\r\n" +
		" - stream (Boolean)\r\n" +
		" - result (AudioClip)\r\n"
		
	)]

	[VisualLogicBlock("GetAudioClip", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWGetAudioClipDo1 : LogicBlock
	{
		public Variable WWWIn;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable threeDIn;
		
		public Variable threeDOut;
		
		public Variable streamIn;
		
		public Variable streamOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Arguments are unboxed left to right, so an invalid threeD throws before stream is
			// examined.
			result.Value = WWWInInstance.GetAudioClip(
				(Boolean)threeDIn.Value,
				(Boolean)streamIn.Value
				);
			threeDOut.Value = threeDIn.Value;
			streamOut.Value = streamIn.Value;


			ActivateTrigger();
		}
		

	}

	/// <summary>
	/// Three-argument overload that also takes an AudioType; it has the most inputs of the
	/// GetAudioClip blocks.
	/// </summary>
	[VisualLogicBlockDescription(
		"WWW.GetAudioClip()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n" +
		" - threeD (Boolean)\r\n" +
		" - stream (Boolean)\r\n" +
		" - audioType (AudioType)\r\n\r\n" +
				

		"Output parameters:\r\n" +
		" - threeD (Boolean)\r\n" +
		" - stream (Boolean)\r\n" +
		" - audioType (AudioType)\r\n" +
		" - result (AudioClip)\r\n"
		
	)]
	
	[VisualLogicBlock("GetAudioClip", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWGetAudioClipDo2 : LogicBlock
	{
		public Variable WWWIn;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable threeDIn;
		
		public Variable threeDOut;
		
		public Variable streamIn;
		
		public Variable streamOut;
		
		public Variable audioTypeIn;

		public Variable audioTypeOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The AudioType unbox needs that exact enum type; a boxed int holding the same number
			// throws InvalidCastException.
			result.Value = WWWInInstance.GetAudioClip(
				(Boolean)threeDIn.Value,
				(Boolean)streamIn.Value,
				(AudioType)audioTypeIn.Value
				);
			threeDOut.Value = threeDIn.Value;
			streamOut.Value = streamIn.Value;
			// All three inputs are echoed only after the clip has been produced, so their outputs
			// stay unchanged if the call throws.
			audioTypeOut.Value = audioTypeIn.Value;

			ActivateTrigger();
		}
		

	
	}


	/// <summary>
	/// Fills the given Texture2D in place with the downloaded image. The texture itself goes out on
	/// texOut and the WWW on result.
	/// </summary>
	[VisualLogicBlockDescription(
		"WWW.LoadImageIntoTexture()\r\n\r\n" + 
		"Input parameters:\r\n" +
		" - WWW Instance (WWW)\r\n" +
		" - tex (Texture2D)\r\n\r\n" +

		"Output parameters:\r\n" +
		" - tex (Texture2D)\r\n"
	)]

	[VisualLogicBlock("LoadImageIntoTexture", "UnityEngine/WWW", ParentName="WWW Do")]
	public class WWWLoadImageIntoTextureDo : LogicBlock
	{
		public Variable WWWIn;

		[Parameter (VariableType.String, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable texIn;
		public Variable texOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var WWWInInstance = WWWIn.Value as WWW;

			if (WWWInInstance == null) {
				errorMessage.Value = "WWW Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The (Texture2D) cast passes a null input through as null and throws for any other
			// non-texture value; the call returns nothing, so the effect is on the texture itself.
			WWWInInstance.LoadImageIntoTexture(
				(Texture2D)texIn.Value
				);
			texOut.Value = texIn.Value;
			// Forwards the same WWW, so one request can feed several texture loads in sequence.
			result.Value = WWWInInstance;
			ActivateTrigger();
		}
		

	}

}
