/*
 * Binds a key gesture to a command, deriving the gesture from the command's shortcut when none is
 * set, and runs the command on a matching key.
 */
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework;

namespace GalroNix.Windows.Input
{
	public class KeyCommandBinding : IKeyBinding
	{
		public KeyCommandBinding()
		{
		}

		public KeyCommandBinding(ICommand command)
		{
			Command = command;
		}

		public static KeyGesture CreateKeyGesture(ICommand command)
		{
			if (command == null) return null;
			ViewCommand vc = command as ViewCommand;
			if (vc==null) return null;
			if (!vc.ShortCut.HasValue) return null;

			KeyGesture gesture = new KeyGesture(vc.ShortCut.Value);
			return gesture;
		}


		KeyGesture gesture;
		/// <summary>
		/// The derived gesture is cached, so a later command change keeps the old gesture; a null
		/// result is recomputed on each read.
		/// </summary>
		public KeyGesture Gesture
		{
			get
			{
				if (gesture == null)
				{
					gesture = CreateKeyGesture(Command);
				}
				return gesture;
			}
			set
			{
				gesture = value;
			}
		}


		public IItemProvider<ICommand> CommandProvider { get; set; }

		/// <summary>
		/// Setting wraps the value in a static provider, so reading returns that value until
		/// CommandProvider is replaced.
		/// </summary>
		public ICommand Command
		{
			get
			{
				if (CommandProvider == null)
					return null;
				return CommandProvider.Item;
			}
			set
			{
				CommandProvider = new ItemStaticProvider<ICommand>(value);
			}
		}

		public object CommandParameter { get; set; }
		public bool Execute()
		{
			return Execute(CommandParameter);
		}
		/// <summary>
		/// Runs without consulting CanExecute and returns true whenever a command exists.
		/// </summary>
		public bool Execute(object param)
		{
			if (Command == null)
				return false;

			Command.Execute(param);
			return true;
		}

		/// <summary>
		/// Returns false at the first failed step: no gesture, different key, no command, or
		/// CanExecute refusing; only then is Execute called.
		/// </summary>
		public bool TryExecute(Keys key, object args)
		{
			if (Gesture == null)
				return false;
			if (Gesture.KeyData != key)
				return false;
			if (Command == null)
				return false;
			if (!Command.CanExecute(args))
				return false;
			Command.Execute(args);
			return true;
		}


	}
}
