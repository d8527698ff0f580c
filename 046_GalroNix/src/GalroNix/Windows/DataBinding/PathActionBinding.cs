using System.Windows.Forms;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// Represents binding between target path and action triggered when source change.
	/// </summary>
	public class PathActionBinding : SingleSourceBinding
	{
		private string _targetPath;

		private IBindingExpression _sourcePath;

		public PathActionBinding()
		{
			// OneWayToSource: changes flow from the target property into the action expression.
			base.Mode = BindingMode.OneWayToSource;
		}

		/// <summary>
		/// Create a new instance.
		/// </summary>
		public PathActionBinding(object targetObject, string targetPath, System.Action< /* value */ object> action)
			: this(targetObject, targetPath, new ActionBindingExpression(action))
		{
		}

		/// <summary>
		/// Create a new instance.
		/// </summary>
		public PathActionBinding(object targetObject, string targetPath, IBindingExpression actionBindingExpression)
			: this()
		{
			this.TargetObject = targetObject;
			this._targetPath = targetPath;
			this._sourcePath = actionBindingExpression;
		}

		/// <summary>
		/// Gets or sets the path of the target property.
		/// </summary>
		public string TargetPath
		{
			get
			{
				return _targetPath;
			}

			set
			{
				// Paths can change only before activation, as VerifyNotActivated enforces.
				VerifyNotActivated();
				_targetPath = value;
			}
		}

		/// <summary>
		/// 返回目标属性的表达式对象。
		/// </summary>
		protected override IBindingExpression AttemptCreateTargetPropertyExpression()
		{
			object targetObject = TargetObject;

			string targetPath = _targetPath;

			// Returns null while the target object or path is missing, so no expression is built.
			if (targetObject == null || targetPath == null)
			{
				return null;
			}

			var result = PathPropertyExpression.FromPath(targetObject, targetPath);

			return result;
		}



		/// <summary>
		/// 源的表达式对象。
		/// </summary>
		public IBindingExpression SourcePath
		{
			get
			{
				return _sourcePath;
			}

			set
			{
				VerifyNotActivated();
				_sourcePath = value;
			}
		}

		/// <summary>
		/// 返回源的表达式对象。
		/// </summary>
		protected override IBindingExpression AttemptCreateSourcePropertyExpression()
		{
			// The source expression is returned as given, not created from a path.
			return SourcePath;
		}
	}
}
