/*
 * Parses a time step, a value and a title, then attaches one console handler to one event of each
 * of four event interfaces. Each interface is taken from its own TimeSeriesComponent, and each
 * component then raises its event with the parsed arguments. Finally a second OnChanged handler
 * replaces the first and OnChanged is raised once more, so only the second handler prints.
 */
using System;
using System.Globalization;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// Hooks a handler to one event of each event interface, has the component raise each one with
	/// the arguments given, then swaps the OnChanged handler and raises OnChanged again.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Exactly three arguments are needed. Any other count prints usage and exits with 2,
			// while a completed run returns 0.
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- <time step> <value> <title>");
				return 2;
			}
			// Invariant culture makes "1.5" parse the same on every machine. Malformed input
			// throws instead of returning the usage code.
			int timeStep = int.Parse(args[0], CultureInfo.InvariantCulture);
			double value = double.Parse(args[1], CultureInfo.InvariantCulture);
			string title = args[2];

			TimeSeriesComponent objectComponent = new TimeSeriesComponent();
			TimeSeriesComponent itemComponent = new TimeSeriesComponent();
			TimeSeriesComponent timeComponent = new TimeSeriesComponent();
			TimeSeriesComponent connectionComponent = new TimeSeriesComponent();
			_ITSObjectEvents_Event tsObject = objectComponent.Events<_ITSObjectEvents_Event>();
			_ITSItemEvents_Event item = itemComponent.Events<_ITSItemEvents_Event>();
			_ITSTimeEvents_Event time = timeComponent.Events<_ITSTimeEvents_Event>();
			_ITSConnectionEvents_Event connection = connectionComponent.Events<_ITSConnectionEvents_Event>();

			tsObject.OnDeleteValueChanged += (obj, oldDeleteValue) =>
				Console.WriteLine(FormattableString.Invariant($"OnDeleteValueChanged: OldDeleteValue={oldDeleteValue}"));
			// Kept in a variable because -= removes a lambda only when given the same delegate
			// that was added.
			_ITSItemEvents_OnChangedEventHandler firstOnChanged = (obj, timeStepNr, oldValue) =>
				Console.WriteLine(FormattableString.Invariant($"OnChanged (first handler): TimeStepNr={timeStepNr} OldValue={oldValue}"));
			item.OnChanged += firstOnChanged;
			time.OnTimeStepRemoved += (obj, timeStepNr) =>
				Console.WriteLine(FormattableString.Invariant($"OnTimeStepRemoved: TimeStepNr={timeStepNr}"));
			connection.OnTitleChanged += (obj, oldTitle) =>
				Console.WriteLine($"OnTitleChanged: OldTitle={oldTitle}");

			// For args 3 1.5 Rainfall this prints OldDeleteValue=1.5, then TimeStepNr=3
			// OldValue=1.5, then TimeStepNr=3, then OldTitle=Rainfall.
			objectComponent.Raise<_ITSObjectEvents>(sink => sink.OnDeleteValueChanged(objectComponent, value));
			itemComponent.Raise<_ITSItemEvents>(sink => sink.OnChanged(itemComponent, timeStep, value));
			timeComponent.Raise<_ITSTimeEvents>(sink => sink.OnTimeStepRemoved(timeComponent, timeStep));
			connectionComponent.Raise<_ITSConnectionEvents>(sink => sink.OnTitleChanged(connectionComponent, title));

			// The second handler is attached before the first is removed, so OnChanged keeps a
			// handler throughout and the last Raise prints only the second line.
			item.OnChanged += (obj, timeStepNr, oldValue) =>
				Console.WriteLine(FormattableString.Invariant($"OnChanged (second handler): TimeStepNr={timeStepNr} OldValue={oldValue}"));
			item.OnChanged -= firstOnChanged;
			itemComponent.Raise<_ITSItemEvents>(sink => sink.OnChanged(itemComponent, timeStep, value));
			return 0;
		}
	}
}
