/*
 * Finds objects on a 640x480 camera picture in stages, editing the bitmap in place and also
 * returning it. The stages brighten it, paint the non-workspace area white by flood fill from the
 * corners, and make it black and white. Each dark blob is then filled to record its centre as a
 * candidate, and candidates are kept only if they lie inside the workspace rectangle. DemoScan
 * step 3 sets the Ws fields that DemoDetect step 5 reads, and DemoDetect step 4 fills the
 * candidates that step 5 filters, so the steps must run in order on one image.
 */
using System.Drawing;
using System.Windows.Forms;

class ObjectSearcher
{
    unsafe static sbyte* scan_filename = null;
    unsafe static sbyte* detect_filename = null;
    unsafe static sbyte* file_config = null;

    /// <summary>
    /// Both vectors hold each point packed as y*640+x; for example (100,50) is stored as 32100.
    /// </summary>
    unsafe std.vector* foundedObject; //発見したオブジェクト
    unsafe std.vector* candidates; //候補値

    // デモ配置HPの絶対値
    unsafe int* demobound = null;

    public int offset_WebCamX = 0;
    public int offset_WebCamY = 0;
    public int offset_WebCamH = 0;

    /// <summary>
    /// Written only by DemoScan step 3; while WsSizeX is still 0, DemoDetect step 5 does no
    /// workspace filtering.
    /// </summary>
    public int WsCordX = 0;
    public int WsCordY = 0;
    public int WsSizeX = 0;
    public int WsSizeY = 0;

    public unsafe ObjectSearcher()
    {
        candidates = Module1.vector_alloc();
        foundedObject = Module1.vector_alloc();
    }

    // Scan demo: 1 brighten, 2 remove what is not the table, 3 the box around what remains is the
    // workspace (drawn in red), 4 black and white.
    public Bitmap DemoScan(Bitmap img, int step, string text)
    {
        if (step == 1) Brightness(img, 20);
        if (step == 2) Remove(img);
        if (step == 3)
        {
            // The minimums start past the image and the maximums at -1, so if every pixel is
            // white, WsSizeX ends as -1-640+1 = -640 and the step 5 filter is switched off.
            int minX = 640, minY = 480, maxX = -1, maxY = -1;
            for (int y = 0; y < 480; ++y)
            {
                for (int x = 0; x < 640; ++x)
                {
                    // White pixels include those that Remove painted, so only what is left of the
                    // table grows the box.
                    if (img.GetPixel(x, y).ToArgb() == Color.White.ToArgb()) continue;
                    if (x < minX) minX = x;
                    if (x > maxX) maxX = x;
                    if (y < minY) minY = y;
                    if (y > maxY) maxY = y;
                }
            }
            WsCordX = minX;
            WsCordY = minY;
            // Bounds are inclusive, so minX 100 and maxX 199 give a width of 100.
            WsSizeX = maxX - minX + 1;
            WsSizeY = maxY - minY + 1;
            using (Graphics g = Graphics.FromImage(img))
                g.DrawRectangle(Pens.Red, WsCordX, WsCordY, WsSizeX - 1, WsSizeY - 1);
        }
        if (step == 4) ToColorless(img);
        return img;
    }

    // Detect demo: 1 brighten, 2 remove what is not the table, 3 black and white, 4 candidates (each
    // object marked light gray, kept at its centre), 5 the candidates inside the workspace of the last
    // scan are the found objects (marked red).
    public unsafe Bitmap DemoDetect(Bitmap img, int step, string text)
    {
        // A black seed pixel within 25 pixels of an existing candidate centre does not start a new
        // candidate.
        int radius = 25;
        if (step == 1) Brightness(img, 20);
        if (step == 2) Remove(img);
        if (step == 3) ToColorless(img);
        if (step == 4)
        {
            Clear();
            for (int y = 0; y < 480; ++y)
            {
                for (int x = 0; x < 640; ++x)
                {
                    // A seed must be black with all nine pixels of its 3x3 block black or light
                    // gray, so blob edges and image-border pixels never start a fill.
                    if (img.GetPixel(x, y).ToArgb() != Color.Black.ToArgb() || _black(img, x, y) != 9) continue;
                    bool far = true;
                    for (uint i = 0; i < Module1.vector_size(candidates); ++i)
                    {
                        int v = *Module1.vector_at(candidates, i);
                        if (distance(x, y, v % 640, v / 640) <= radius) far = false;
                    }
                    if (!far) continue;
                    int sumX = 0, sumY = 0, num = 0;
                    // _mark repaints the blob light gray, so its other pixels fail the black test
                    // later in the scan. Because the seed itself is black, num is at least 1 and
                    // the division below is defined.
                    _mark(img, x, y, ref sumX, ref sumY, ref num);
                    // The integer centroid is packed. For example, pixels (10,20), (11,20) and
                    // (12,21) give 33/3=11 and 61/3=20, stored as 20*640+11=12811.
                    Module1.vector_push_back(candidates, sumY / num * 640 + sumX / num);
                }
            }
        }
        if (step == 5)
        {
            Module1.vector_clear(foundedObject);
            for (uint i = 0; i < Module1.vector_size(candidates); ++i)
            {
                int v = *Module1.vector_at(candidates, i);
                int x = v % 640, y = v / 640;
                // The rectangle is half-open, covering WsCordX up to WsCordX+WsSizeX-1.
                if (WsSizeX > 0 && (x < WsCordX || x >= WsCordX + WsSizeX || y < WsCordY || y >= WsCordY + WsSizeY)) continue;
                Module1.vector_push_back(foundedObject, v);
                using (Graphics g = Graphics.FromImage(img))
                    g.DrawEllipse(Pens.Red, x - 6, y - 6, 12, 12);
            }
        }
        return img;
    }

    // isIn関数
    private bool _isIn(int x, int y)
    {
        if ((x >= 0 && x < 640) && (y >= 0 && y < 480))
            return true;
        else
            return false;
    }

    // ワークスペースかそうじゃないかを再帰的に次々判断してくれる
    private void _remove(Bitmap img,int x,int y,int xi,int yi)
    {
        // The fill spreads only by +xi along x and +yi along y, so from a corner it reaches
        // non-workspace pixels joined to it by a staircase path. The white it paints counts as
        // workspace, which stops it from revisiting a pixel.
        if (!this._isIn(x, y)) return;
        Color colorIn = img.GetPixel(x, y); // 走査中の画像
        if (!this._isWorkSpace(colorIn)) //workspaceでなかったら
        {
            Color colorAlter = Color.White;
            img.SetPixel(x, y, colorAlter);
            _remove(img, x + xi, y, xi, yi);
            _remove(img, x, y + yi, xi, yi);
        }
    }

    // 候補の物体を再帰的に次々薄い灰色にして，その画素の座標の和と数を数える
    private void _mark(Bitmap img, int x, int y, ref int sumX, ref int sumY, ref int num)
    {
        // Only black pixels recurse, in four directions; the light gray already painted ends each
        // branch.
        if (!this._isIn(x, y)) return;
        Color colorIn = img.GetPixel(x, y); // 走査中の画像
        if (colorIn.ToArgb() == Color.Black.ToArgb()) //黒だったら
        {
            img.SetPixel(x, y, Color.LightGray);
            sumX += x;
            sumY += y;
            ++num;
            _mark(img, x + 1, y, ref sumX, ref sumY, ref num);
            _mark(img, x - 1, y, ref sumX, ref sumY, ref num);
            _mark(img, x, y + 1, ref sumX, ref sumY, ref num);
            _mark(img, x, y - 1, ref sumX, ref sumY, ref num);
        }
    }

    //workspaceかどうかを判定してくれるやつ　ここでのworkspaceは灰色っぽい色
    private bool _isWorkSpace(Color color)
    {
        // For example (150,150,170) has mean 156 and blue 170, so it is workspace. Pure white also
        // passes.
        if ((color.R + color.G + color.B) / 3 > 128 
            && color.B > 160)
            return true;
        else
            return false;
    }

    //2値化
    private Color _ToBin(Color color)
    {
        // A colour becomes white only if all three channels exceed 128, so (200,200,100) turns
        // black.
        if (color.R > 128
            && color.G > 128
            && color.B > 128)
            return Color.White;
        else
            return Color.Black;
    }

    //近傍黒画素数ｆ(x,y)
    private int _black(Bitmap img, int x, int y)
    {
        // The count includes the centre pixel, so its maximum is 9; neighbours outside the image
        // count as nothing.
        int sum = 0;

        for (int i = -1; i < 2; i++)
        {
            for (int j = -1; j < 2; j++)
            {
                if (_isIn(x + i, y + j))
                {
                    if (img.GetPixel(x + i, y + j).ToArgb() == Color.Black.ToArgb()) ++sum;
                }
                if (_isIn(x + i, y + j))
                {
                    if (img.GetPixel(x + i, y + j).ToArgb() == Color.LightGray.ToArgb()) ++sum;
                }
            }
        }
        return sum;
    }

    //ワークスペース以外の場所は除去してしまう
    private void Remove(Bitmap img)
    {
        //四隅がワークスペースかどうかを判断して，そうでなかったらその周囲を削除の対象とする
        var clrLeftUp = img.GetPixel(0, 0);
        // Each corner that is not workspace starts a fill aimed toward the image interior.
        if(!this._isWorkSpace(clrLeftUp)) _remove(img, 0, 0, 1, 1);
        var clrRightLower = img.GetPixel(639, 479);
        if (!this._isWorkSpace(clrRightLower)) _remove(img, 639, 479, -1, -1);
        var clrRightUpper = img.GetPixel(639, 0);
        if (!this._isWorkSpace(clrRightUpper)) _remove(img, 639, 0, -1, 1);
        var clrLeftLower = img.GetPixel(0, 479);
        if (!this._isWorkSpace(clrLeftLower)) _remove(img, 0, 479, 1, -1);
    }

    //明るさの調整
    private void Brightness(Bitmap img,int i)
    {
        for (int y = 0; y < 480; ++y)
        {
            for (int x = 0; x < 640; ++x)
            {
                Color colorIn = img.GetPixel(x, y);
                int red, blue, green;
                
                // Each channel is scaled by 1+i/100. With i=20, 200 becomes 240 and 220 becomes
                // 264, which is clipped to 255 below.
                red = (int)(colorIn.R * (1 + i / (double)100));
                green = (int)(colorIn.G * (1 + i / (double)100));
                blue = (int)(colorIn.B * (1 + i / (double)100));

                if (red > 255) red = 255;
                if (green > 255) green = 255;
                if (blue > 255) blue = 255;
                Color colorAfter = Color.FromArgb(red, green, blue);
                img.SetPixel(x, y, colorAfter);
            }
        }
    }

    //ぼかしを消した白黒
    private void ToColorless(Bitmap img)
    {
        for (int y = 0; y < 480; ++y)
        {
            for (int x = 0; x < 640; ++x)
            {
                Color colorIn = img.GetPixel(x, y);
                Color colorAfter = this._ToBin(colorIn);
                img.SetPixel(x, y, colorAfter);
            }
        }
    }

    //画像中央の平均黒色を判別する
    //21x21の平均黒色を返す
    private Color IdentColor(Bitmap img)
    {
        int red = 0, green = 0, blue = 0;
        // Starting at 1 keeps the division defined when the 21x21 block around (320,240) has no
        // black pixel; with k black pixels the sums are divided by k+1.
        int num = 1;
        for (int j = 230; j < 251; ++j)
        {
            for (int i = 310; i < 331; ++i)
            {
                Color colorIn = img.GetPixel(i, j);
                Color tmp = this._ToBin(colorIn);
                if (tmp.ToArgb() == Color.Black.ToArgb())
                {
                    red += img.GetPixel(i, j).R;
                    green += img.GetPixel(i, j).G;
                    blue += img.GetPixel(i, j).B;
                    num += 1;
                }
            }
        }
        return Color.FromArgb(red / num, green / num, blue / num);
    }

    private int distance(int x1, int y1, int x2, int y2)
    {
        // The cast drops any fraction, so a point 25.9 pixels away counts as 25, which is within
        // radius.
        int dis = (int)Module1.sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));
        return dis;
    }

    /// <summary>
    /// DemoDetect step 4 calls this before collecting, so candidates from earlier frames are
    /// removed.
    /// </summary>
    public unsafe void Clear()
    {
        Module1.vector_clear(candidates);
        Module1.vector_clear(foundedObject);
    }

    public unsafe bool isValid()
    {
        // True only after a DemoDetect step 5 has kept at least one candidate.
        if (Module1.vector_size(foundedObject) == 0) return false;
        else return true;
    }

    public unsafe int canNumber()
    {
        return (int)Module1.vector_size(candidates);
    }

    public unsafe string getObject(int i)//i番目の文字列を返す
    {
        // The uint cast turns a negative i into a huge value, so -1 also returns "ERROR".
        if ((uint)i >= Module1.vector_size(foundedObject)) return "ERROR";
        return i.ToString() + " " + Module1.PositionToString(*Module1.vector_at(foundedObject, (uint)i));
    }

    public unsafe int number()
    {
        return (int)Module1.vector_size(foundedObject);
    }
}
