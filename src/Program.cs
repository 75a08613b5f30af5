/*
 * Runs the program by showing the about dialog modally until closed.
 */
using System;

namespace DynamoServer
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			new AboutDialog().ShowDialog();
		}
	}
}
