/*
 * Wraps the Windows Forms ListView under the program's own list API. A hiding Items property
 * returns a collection whose Add pads each row to the column count and colours alternate rows.
 * GridLines is an enum mapped onto the base bool. Column headers take a ContentAlignment and turn
 * it into the base HorizontalAlignment.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum GridLines
    {
        None,
        Both
    }

    public enum SortDataType
    {
        String,
        Double
    }

    // Lista programu na liście Windows Forms w widoku szczegółów.
    public class ContainerListView : ListView
    {
        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            // Assigned here because the hiding property has a private setter; code holding the
            // control as a plain ListView still sees the base collection.
            Items = new ContainerListViewItemCollection(this);
        }

        public new ContainerListViewItemCollection Items { get; private set; }

        public new GridLines GridLines
        {
            // Both maps to the base flag being true, and None to false.
            get { return base.GridLines ? GridLines.Both : GridLines.None; }
            set { base.GridLines = value == GridLines.Both; }
        }

        public Color BackColorAlternating { get; set; }
        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public TextBox FilterTextBox { get; set; }
        public bool InactiveColors { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        public class ContainerListViewItemCollection
        {
            private readonly ContainerListView lista;

            public ContainerListViewItemCollection(ContainerListView lista)
            {
                this.lista = lista;
            }

            // Wiersz z podelementem na każdą kolumnę; co drugi w kolorze BackColorAlternating.
            public ListViewItem Add(string tekst)
            {
                // The cast reaches the base collection, which the hiding Items property would
                // otherwise shadow.
                var elementy = ((ListView)lista).Items;
                var item = new ListViewItem(tekst);
                // Padding guarantees that SubItems[1] up to the last column index exist, so
                // callers can set .Text directly; columns added later get no padding on existing
                // rows.
                while (item.SubItems.Count < lista.Columns.Count)
                    item.SubItems.Add(string.Empty);
                // The count is taken before adding, so with one row present the new second row is
                // coloured, then the fourth, and so on.
                if (elementy.Count % 2 == 1)
                    item.BackColor = lista.BackColorAlternating;
                return elementy.Add(item);
            }

            public void Clear()
            {
                ((ListView)lista).Items.Clear();
            }
        }
    }

    public class ContainerListViewColumnHeader : ColumnHeader
    {
        private ContentAlignment contentAlign = ContentAlignment.MiddleLeft;

        public ContentAlignment ContentAlign
        {
            get { return contentAlign; }
            set
            {
                contentAlign = value;
                var nazwa = value.ToString();
                // Decides by the enum name's suffix: MiddleRight and TopRight give Right,
                // MiddleCenter gives Center, and every Left name falls to Left.
                TextAlign = nazwa.EndsWith("Right") ? HorizontalAlignment.Right
                    : nazwa.EndsWith("Center") ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        public object CustomSortTag { get; set; }
        public SortOrder InternalSortOrder { get; set; }
        public bool OmitDefaultSortColumnClick { get; set; }
        public bool OmitFixedSortColumn { get; set; }
        public SortDataType SortDataType { get; set; }
    }
}
