using System;
using System.Diagnostics;
using Norrino.CellularAutomata;

namespace Norrino.CellularAutomata.Debug
{
	public interface ICATraceReceiver
	{
		void ReceiveTraceMessage(String message);
	}



	/*
	 * We want to receive Trace notifications from potentially anywhere within the
	 * software, and have these notifications displayed in some Form or Control.
	 */
	 
	public class CATraceListener : TraceListener
	{	
		public ICATraceReceiver myReceiver;

		#region Constructors
		public CATraceListener(ICATraceReceiver myReceiver) {
			this.myReceiver = myReceiver;
		}
		#endregion

		
		#region Methods

		/// <summary>
		/// Write and WriteLine forward alike, so the receiver gets no line break and treats each
		/// call as one message.
		/// </summary>
		public override void Write(String message) {
			 myReceiver.ReceiveTraceMessage(message);
		}

		/// <summary>
		/// Category messages arrive here through the base WriteLine(message, category), already
		/// prefixed with the category.
		/// </summary>
		public override void WriteLine(String message) {
			myReceiver.ReceiveTraceMessage(message);
		}
		#endregion


		
	}
	
}
