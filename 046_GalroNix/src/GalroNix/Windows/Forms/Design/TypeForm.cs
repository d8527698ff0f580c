/*
 * Dialog for picking a public type: assemblies appear as top-level nodes, their types are loaded
 * into namespace groups the first time an assembly node is selected, and selecting a type node
 * stores it in SelectedType and enables OK. The Load button adds another assembly read from a .dll
 * or .exe file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace GalroNix.Windows.Forms.Design
{
    class TypeForm : Form
    {
        private Button ok;
        private Button load;
        private TreeView tree;

        /// <summary>
        /// 获取所选择的类型。
        /// </summary>
        public Type SelectedType { get; set; }

        /// <summary>
        /// 构造。
        /// </summary>
        /// <param name="assemblies">待选择的程序集。</param>
        public TypeForm(List<Assembly> assemblies)
        {
            this.Text = "Select type";
            ok = new Button { Text = "OK" };
            // OK stays disabled until a type node is selected; pressing it closes the form with
            // DialogResult.OK.
            ok.Enabled = false;
            ok.DialogResult = DialogResult.OK;
            load = new Button { Text = "Load..." };
            load.Dock = ok.Dock = DockStyle.Bottom;
            AcceptButton = ok;
            tree = new TreeView();
            tree.Dock = DockStyle.Fill;
            load.Click += new EventHandler(load_Click);
            this.Controls.Add(tree);
            this.Controls.Add(load);
            this.Controls.Add(ok);
            tree.AfterSelect += new TreeViewEventHandler(tree_AfterSelect);
            // Only assembly nodes are created here; their types load on first selection.
            LoadAssemblies(assemblies);
        }

        void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any new selection disables OK first, so only a type node turns it back on.
            ok.Enabled = false;
            if (e.Node != null && e.Node.Tag != null)
            {
                // An assembly node with no children has not been expanded yet; its types are
                // loaded under it and OK stays disabled.
                if (e.Node.Tag is Assembly && e.Node.Nodes.Count == 0)
                {
                    LoadAssembly(e.Node.Tag as Assembly, e.Node.Nodes);
                    return;
                }

                // Namespace nodes have no Tag and expanded assembly nodes fail the as-cast, so
                // only type nodes reach this point with a non-null type.
                Type type = e.Node.Tag as Type;
                if (type != null)
                {
                    this.SelectedType = type;
                    ok.Enabled = true;
                }
            }
        }


        /// <summary>
        /// 为树控件加载所有程序集。
        /// </summary>
        protected void LoadAssemblies()
        {
            LoadAssemblies(AppDomain.CurrentDomain.GetAssemblies());
        }

        /// <summary>
        /// 为树控件加载一组程序集。
        /// </summary>
        /// <param name="assemblies">待加载的程序集。</param>
        protected void LoadAssemblies(IEnumerable<Assembly> assemblies)
        {
            foreach (Assembly asm in assemblies)
            {
                AddAssembly(asm);
            }
        }

        /// <summary>
        /// Node text is the assembly's simple name; the Assembly is kept in Tag for loading its
        /// types later.
        /// </summary>
        private void AddAssembly(Assembly assembly)
        {
            TreeNode node = new TreeNode(assembly.GetName().Name);
            node.Tag = assembly;
            this.tree.Nodes.Add(node);
        }

        /// <summary>
        /// 为部署树结点的所有类型信息。
        /// </summary>
        /// <param name="asm"></param>
        /// <param name="container"></param>
        protected void LoadAssembly(Assembly asm, TreeNodeCollection container)
        {
            SortedList<string, TreeNode> maps = new SortedList<string, TreeNode>();
            foreach (Type type in asm.GetTypes())
            {
                // IsPublic is false for nested types, so only top-level public types are listed.
                if (!type.IsPublic) continue;

                // Types without a namespace share the empty-string key and end up under one node.
                string namespaceName = type.Namespace ?? string.Empty;
                TreeNode ns;
                if (!maps.TryGetValue(namespaceName, out ns))
                {
                    ns = new TreeNode(type.Namespace);
                    maps.Add(namespaceName, ns);
                }
                // Types sit under their namespace in GetTypes order, while the namespace nodes
                // come out sorted by key from the SortedList.
                ns.Nodes.Add(type.Name).Tag = type;
            }
            // Repainting is suspended during the adds, and EndUpdate runs even if adding throws.
            tree.BeginUpdate();
            try
            {
                foreach (TreeNode node in maps.Values)
                {
                    container.Add(node);
                }
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        void load_Click(object sender, EventArgs e)
        {
            try
            {
                string file = null;
                using (OpenFileDialog opf = new OpenFileDialog())
                {
                    opf.Filter = "dll|*.dll|exe|*.exe";
                    // A cancelled dialog leaves file null and nothing is loaded.
                    if (opf.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        file = opf.FileName;
                    }
                }
                if (!string.IsNullOrEmpty(file))
                {
                    // A file that cannot be loaded as an assembly throws here and is reported by
                    // the message box below, captioned with the exception type name.
                    Assembly assm = Assembly.LoadFrom(file);
                    AddAssembly(assm);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
