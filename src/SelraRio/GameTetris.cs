/*
 * Runs a falling-block game on a ten-by-twenty int grid. The timer calls Fall every 500 ms, while
 * key presses call Move, Rotate and Fall; Fall locks a piece that cannot descend, clears full
 * rows, scores, and spawns the next piece. The board, the live piece's cells, its offset and its
 * kind are shared fields, and every change invalidates the panel, whose Paint handler draws the
 * board and then the live piece. Whether the timer is enabled doubles as the "game running" flag
 * for both keys and drawing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio
{
    /// <summary>
    /// The falling-blocks game of the Game menu group: pieces of four blocks fall on a board of ten
    /// columns and twenty rows; arrows move (left, right, down) and turn (up) the piece, Space drops
    /// it; full rows are cleared and scored; the game ends when a new piece has no room.
    /// </summary>
    public partial class GameTetris : DevExpress.XtraEditors.XtraForm
    {
        const int Rows = 20, Cols = 10;
        /// <summary>
        /// Each shape lists its four cells as offsets from the piece's top-left corner, and a
        /// shape's index in this array is the piece kind.
        /// </summary>
        static readonly Point[][] Shapes =
        {
            new[] { new Point(0, 0), new Point(1, 0), new Point(2, 0), new Point(3, 0) }, // I
            new[] { new Point(0, 0), new Point(1, 0), new Point(0, 1), new Point(1, 1) }, // O
            new[] { new Point(0, 0), new Point(1, 0), new Point(2, 0), new Point(1, 1) }, // T
            new[] { new Point(1, 0), new Point(2, 0), new Point(0, 1), new Point(1, 1) }, // S
            new[] { new Point(0, 0), new Point(1, 0), new Point(1, 1), new Point(2, 1) }, // Z
            new[] { new Point(0, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1) }, // J
            new[] { new Point(2, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1) }, // L
        };
        /// <summary>
        /// Indexed by a board cell value, which is the piece kind plus one; index 0 goes unused
        /// because 0 marks an empty cell.
        /// </summary>
        static readonly Color[] Colors = { Color.Empty, Color.Cyan, Color.Yellow, Color.Purple, Color.Green, Color.Red, Color.Blue, Color.Orange };

        readonly Random random = new Random();
        /// <summary>
        /// Indexed as board[row, column]: 0 is empty, otherwise the cell holds kind + 1 of the
        /// piece that landed there.
        /// </summary>
        int[,] board = new int[Rows, Cols];
        Point[] piece;
        /// <summary>
        /// pieceX and pieceY are added to each cell offset to place the piece on the board.
        /// </summary>
        int pieceKind, pieceX, pieceY, score;

        public GameTetris()
        {
            InitializeComponent();
        }

        private void GameTetris_Load(object sender, EventArgs e)
        {
            NewGame();
        }

        private void NewGame()
        {
            board = new int[Rows, Cols];
            score = 0;
            lblScore.Text = "امتیاز : 0";
            // The spawn always fits on an empty board, so the game-over branch in NewPiece is
            // never taken here.
            NewPiece();
            tmrFall.Start();
        }

        private void NewPiece()
        {
            pieceKind = random.Next(Shapes.Length);
            // ToArray copies the template, so later reassignments of piece never touch Shapes.
            piece = Shapes[pieceKind].ToArray();
            pieceX = Cols / 2 - 1;
            pieceY = 0;
            // A spawn that overlaps landed blocks ends the game, and stopping the timer both
            // disables keys and hides the live piece in Paint.
            if (!Fits(piece, pieceX, pieceY))
            {
                tmrFall.Stop();
                pnlBoard.Invalidate();
                rdsMessageBox.Show("بازی تمام شد\nامتیاز : " + score, "تتریس", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A cell must stay within the columns and above the bottom row; a cell above the top
        /// (negative row) is allowed without a board lookup, while any other cell must be empty.
        /// </summary>
        private bool Fits(Point[] cells, int x, int y) =>
            cells.All(c => c.X + x >= 0 && c.X + x < Cols && c.Y + y < Rows && (c.Y + y < 0 || board[c.Y + y, c.X + x] == 0));

        private bool Move(int dx, int dy)
        {
            // A blocked move leaves the piece where it is and returns false, which Fall and the
            // hard drop use to detect landing.
            if (!Fits(piece, pieceX + dx, pieceY + dy))
                return false;
            pieceX += dx;
            pieceY += dy;
            pnlBoard.Invalidate();
            return true;
        }

        private void Rotate()
        {
            // Turns each cell a quarter turn, (x, y) to (−y, x), then shifts the cells so the
            // smallest x and y are 0 again; for example, the T cells (0,0),(1,0),(2,0),(1,1)
            // become (0,0),(0,1),(0,2),(−1,1) and then (1,0),(1,1),(1,2),(0,1).
            var turned = piece.Select(c => new Point(-c.Y, c.X)).ToArray();
            int minX = turned.Min(c => c.X), minY = turned.Min(c => c.Y);
            turned = turned.Select(c => new Point(c.X - minX, c.Y - minY)).ToArray();
            // There is no wall kick, so a turn that does not fit at the current offset is simply
            // dropped.
            if (Fits(turned, pieceX, pieceY))
            {
                piece = turned;
                pnlBoard.Invalidate();
            }
        }

        /// <summary>One step down; a piece that cannot fall lands, full rows go and the next piece comes.</summary>
        private void Fall()
        {
            // When the piece moved, Move has already repainted, so nothing else happens this step.
            if (Move(0, 1))
                return;
            // Locks the piece by writing kind + 1 into its cells, which are all on the board
            // because spawn rows start at 0 and offsets are non-negative.
            foreach (var c in piece)
                board[c.Y + pieceY, c.X + pieceX] = pieceKind + 1;
            int cleared = 0;
            // Scans from the bottom up. After a full row is removed, everything above shifts down
            // into row r, so r++ makes the loop test the same row again; for example, with rows 18
            // and 19 full, row 19 is cleared, row 18 moves into 19, and the recheck clears it too.
            for (int r = Rows - 1; r >= 0; r--)
            {
                if (Enumerable.Range(0, Cols).All(col => board[r, col] != 0))
                {
                    // Copies each row from the one above it, from r up to row 1.
                    for (int y = r; y > 0; y--)
                        for (int col = 0; col < Cols; col++)
                            board[y, col] = board[y - 1, col];
                    // The top row has nothing above it, so it is emptied.
                    for (int col = 0; col < Cols; col++)
                        board[0, col] = 0;
                    cleared++;
                    r++;
                }
            }
            // Every cleared row is worth 100 points regardless of how many go at once, so two rows
            // give 200.
            score += cleared * 100;
            lblScore.Text = "امتیاز : " + score;
            // NewPiece may end the game, and the repaint afterwards shows the locked blocks either
            // way.
            NewPiece();
            pnlBoard.Invalidate();
        }

        private void tmrFall_Tick(object sender, EventArgs e)
        {
            Fall();
        }

        private void GameTetris_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the timer is stopped, which is the state after game over.
            if (!tmrFall.Enabled)
                return;
            switch (e.KeyCode)
            {
                case Keys.Left: Move(-1, 0); break;
                case Keys.Right: Move(1, 0); break;
                // Down goes through Fall, so a piece that cannot move locks at once.
                case Keys.Down: Fall(); break;
                case Keys.Up: Rotate(); break;
                case Keys.Space:
                    // Hard drop: the piece moves down until blocked, then Fall finds it cannot
                    // move and locks it.
                    while (Move(0, 1)) { }
                    Fall();
                    break;
                // Other keys leave Handled false, so they are processed as usual.
                default: return;
            }
            e.Handled = true;
        }

        private void btnNewGame_Click(object sender, EventArgs e)
        {
            NewGame();
            // Keeps keyboard focus off the button while playing.
            pnlBoard.Focus();
        }

        private void pnlBoard_Paint(object sender, PaintEventArgs e)
        {
            // Cells are square, sized by the smaller fit; a 250 by 500 panel gives 250/10 = 25 and
            // 500/20 = 25 pixels.
            int size = Math.Min(pnlBoard.Width / Cols, pnlBoard.Height / Rows);
            void Cell(int x, int y, Color color)
            {
                // Each cell is filled one pixel short of its slot, leaving a grid line, and the
                // brush is disposed after every cell.
                using (var brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, x * size, y * size, size - 1, size - 1);
            }
            for (int r = 0; r < Rows; r++)
                for (int c = 0; c < Cols; c++)
                    Cell(c, r, board[r, c] == 0 ? Color.FromArgb(30, 30, 30) : Colors[board[r, c]]);
            // The live piece is drawn only while the game runs, and its cells above the top are
            // skipped.
            if (piece != null && tmrFall.Enabled)
                foreach (var c in piece.Where(p => p.Y + pieceY >= 0))
                    Cell(c.X + pieceX, c.Y + pieceY, Colors[pieceKind + 1]);
        }

        private void GameTetris_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so no further Tick calls Fall once the form is closed.
            tmrFall.Stop();
        }
    }
}
