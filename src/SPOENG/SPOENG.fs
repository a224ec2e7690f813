/// SPOENG: the tripping-operations model. A drill string lowered into (or lifted out of) a well
/// pushes mud along the annulus; the mud's inertia, compressibility and power-law friction make
/// pressure waves. The well is cut into cells along its depth; pressure lives at the cell centres,
/// flow at the cell faces, and both are stepped in time from rest.
module SPOENG.SPOENG

open System
open System.Globalization
open System.IO

/// Reads the `NAME value` lines of the data file into a lookup by name.
let private readData (dataFile: string) =
    File.ReadAllLines dataFile
    |> Array.choose (fun line ->
        let line = line.Trim()
        if line = "" then None
        else
            let i = line.IndexOf ' '
            if i < 0 then Some (line, "") else Some (line.Substring(0, i), line.Substring(i + 1).Trim()))
    |> dict

/// The value of a parameter; a missing name or a value that does not parse stops the run.
let private value (data: Collections.Generic.IDictionary<string, string>) name (tryParse: string -> bool * 'T) kind =
    match data.TryGetValue name with
    | true, s ->
        match tryParse s with
        | true, v -> v
        | _ -> failwithf "Parameter %s: '%s' is not %s" name s kind
    | _ -> failwithf "Parameter %s is missing from the data file" name

let private number data name =
    value data name (fun s -> Double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture)) "a number"

let private integer data name =
    value data name (fun s -> Int32.TryParse(s, NumberStyles.Integer, CultureInfo.CurrentCulture)) "a whole number"

/// Linear interpolation of the values y i, given at the increasing depths xs, at depth x;
/// constant beyond both ends.
let private interpolate (xs: float[]) (y: int -> float) (x: float) =
    let n = xs.Length
    if x <= xs.[0] then y 0
    elif x >= xs.[n - 1] then y (n - 1)
    else
        let mutable j = 1
        while xs.[j] < x do j <- j + 1
        y (j - 1) + (y j - y (j - 1)) * (x - xs.[j - 1]) / (xs.[j] - xs.[j - 1])

let SPOENG (dataFile: string, outputFile: string, chartFile: string, animationFile: string) =
    let data = readData dataFile
    let names = [ "H"; "GLNG"; "HC"; "DUBT"; "T1"; "T2"; "NT"; "ZN"; "D"; "RO"; "CLIQ"; "CLIT"
                  "D1"; "D2"; "UTM"; "DXLIQ"; "TMAX"; "XN"; "XK"; "GL" ]
    let p = names |> List.map (fun name -> name, number data name) |> dict
    let NT = integer data "NT"
    let H, GLNG, HC, DUBT = p.["H"], p.["GLNG"], p.["HC"], p.["DUBT"]
    let T1, T2, ZN, D, RO = p.["T1"], p.["T2"], p.["ZN"], p.["D"], p.["RO"]
    let CLIQ, CLIT, D1, D2, UTM = p.["CLIQ"], p.["CLIT"], p.["D1"], p.["D2"], p.["UTM"]
    let DXLIQ, TMAX, XN, XK, GL = p.["DXLIQ"], p.["TMAX"], p.["XN"], p.["XK"], p.["GL"]

    // Well and string
    let L = H + HC
    let areaPipe = Math.PI / 4.0 * (D2 * D2 - D1 * D1)
    let areaUBT = Math.PI / 4.0 * (D2 * D2 - DUBT * DUBT)
    let areaBelow = Math.PI / 4.0 * D * D
    let zUBT = H - GLNG

    // Grid: n1 cells beside the string, n2 below it
    let n1 = max 1 (int (Math.Round(H / GL)))
    let n2 = if HC > 0.0 then max 1 (int (Math.Round(HC / DXLIQ))) else 0
    let N = n1 + n2
    let top = Array.init (N + 1) (fun k -> if k <= n1 then H * float k / float n1
                                           else H + HC * float (k - n1) / float n2)
    let dz = Array.init N (fun k -> top.[k + 1] - top.[k])
    let zc = Array.init N (fun k -> 0.5 * (top.[k] + top.[k + 1]))
    let beside k = zc.[k] < H
    let area = Array.init N (fun k -> if not (beside k) then areaBelow elif zc.[k] < zUBT then areaPipe else areaUBT)
    let gap = Array.init N (fun k -> if not (beside k) then D elif zc.[k] < zUBT then D2 - D1 else D2 - DUBT)
    let c = Array.init N (fun k -> if beside k then CLIQ else CLIT)
    // face j lies between cell j-1 and cell j; at the surface it is half a cell from the first centre
    let dl = Array.init N (fun j -> if j = 0 then zc.[0] else zc.[j] - zc.[j - 1])

    // Laminar friction of the power-law mud, pressure loss per metre at mean speed u of face j
    let friction j (u: float) =
        let h = gap.[j]
        let shear = if beside j then (2.0 * XN + 1.0) / (3.0 * XN) * 12.0 * abs u / h
                    else (3.0 * XN + 1.0) / (4.0 * XN) * 8.0 * abs u / h
        4.0 * XK / h * Math.Pow(shear, XN) * float (sign u)

    // Movement of the string, downward positive, and the name of its phase
    let motion t =
        if t < T1 then UTM * t / T1, "acceleration"
        elif t < T1 + T2 then UTM, "constant speed"
        elif t < 2.0 * T1 + T2 then UTM * (1.0 - (t - T1 - T2) / T1), "deceleration"
        else 0.0, "rest"
    let speed t = fst (motion t)

    // The bit's cell gains the UBT's volume, the cell at the top of the UBT loses its shoulder's
    let bitCell = n1 - 1
    let shoulderCell = min (n1 - 1) (max 0 (int (Math.Floor(zUBT / (H / float n1)))))
    let gainBit = Math.PI / 4.0 * DUBT * DUBT
    let lossShoulder = Math.PI / 4.0 * (DUBT * DUBT - D1 * D1)

    let dt = 0.5 * (Array.init N (fun k -> dz.[k] / c.[k]) |> Array.min)
    let pr = Array.zeroCreate<float> N        // pressure above hydrostatic at cell centres, Pa
    let q = Array.zeroCreate<float> (N + 1)   // upward flow at the faces, m3/s; q.[N] = 0 at the bottom
    let capacity = Array.init N (fun k -> area.[k] * dz.[k] / (RO * c.[k] * c.[k]))

    let step t =
        for j in 0 .. N - 1 do
            let above = if j = 0 then 0.0 else pr.[j - 1]
            let u = abs (q.[j] / area.[j]) |> max 1e-6
            q.[j] <- (q.[j] + dt * area.[j] / RO * (pr.[j] - above) / dl.[j])
                     / (1.0 + dt / RO * friction j u / u)
        let v = speed t
        for k in 0 .. N - 1 do
            let source = (if k = bitCell then v * gainBit else 0.0) - (if k = shoulderCell then v * lossShoulder else 0.0)
            pr.[k] <- pr.[k] + dt / capacity.[k] * (q.[k + 1] - q.[k] + source)

    // Output depths: L - L i/N, from the bottom up
    let depth i = L - L * float i / float N
    let centres = Array.append [| 0.0 |] zc
    let pressureAt z = interpolate centres (fun i -> if i = 0 then 0.0 else pr.[i - 1]) z
    let flowAt z = interpolate top (fun j -> q.[j]) z
    let idxBottom = int (Math.Round(HC * float N / L))
    let idxSensor = int (Math.Round((L - ZN) * float N / L)) |> max 0 |> min (N - 1)

    // Extremes, over every step
    let mutable bitMax, bitMin, probeMax, probeMin = (0.0, 0.0), (0.0, 0.0), (0.0, 0.0), (0.0, 0.0)
    let mutable wellMax = (0.0, 0.0, 0.0)
    let track t =
        let pb, pz = pressureAt H, pressureAt ZN
        if pb > fst bitMax then bitMax <- (pb, t)
        if pb < fst bitMin then bitMin <- (pb, t)
        if pz > fst probeMax then probeMax <- (pz, t)
        if pz < fst probeMin then probeMin <- (pz, t)
        for k in 0 .. N - 1 do
            let (pw, _, _) = wellMax
            if pr.[k] > pw then wellMax <- (pr.[k], zc.[k], t)

    let chart = Text.StringBuilder()
    let animation = Text.StringBuilder()
    let line (sb: Text.StringBuilder) (s: string) = sb.AppendLine s |> ignore
    // numbers in the current culture, as the window parses them
    let num (x: float) = x.ToString(CultureInfo.CurrentCulture)
    line chart (sprintf "%d,%d,%d,%s" N idxBottom idxSensor (num L))
    let record (t: float) =
        line chart (num t + "," + num (speed t))
        for i in 0 .. N - 1 do line chart (num (pressureAt (depth i)))
        line animation (num t)
        line animation (snd (motion t))
        line animation (string (N + 2))
        for i in 0 .. N do
            let z = depth i
            line animation (num z + "," + num (pressureAt z) + "," + num (flowAt z * 1e9))
        line animation ""

    let outputTime k = float k * TMAX / float NT
    let mutable t = 0.0
    let mutable k = 0
    while k <= NT do
        if t >= outputTime k - 1e-9 * dt then
            record (outputTime k)
            k <- k + 1
        else
            step (t + dt)
            t <- t + dt
            track t

    let report = Text.StringBuilder()
    let out (s: string) = line report s
    out "SPO - Tripping Operations Model"
    out ""
    out "Input data"
    for name in names do out (sprintf "  %-6s %s" name (string p.[name]))
    out ""
    out "Well and string"
    out (sprintf "  Depth of the well L = H + HC            %10.2f m" L)
    out (sprintf "  Flow area beside the drill pipe         %10.6f m2" areaPipe)
    out (sprintf "  Flow area beside the UBT                %10.6f m2" areaUBT)
    out (sprintf "  Flow area below the string              %10.6f m2" areaBelow)
    out (sprintf "  Hydrostatic pressure at the bottom      %10.4f MPa" (RO * 9.81 * L / 1e6))
    out (sprintf "  Grid: %d cells beside the string, %d below it, time step %g s" n1 n2 dt)
    out (sprintf "  Travel of the string                    %10.3f m" (UTM * (T1 + T2)))
    out ""
    out "Pressure above hydrostatic"
    let extreme what (pv, tv) = out (sprintf "  %-36s %10.4f MPa at %8.3f s" what (pv / 1e6) tv)
    extreme (sprintf "Highest at the bit (%.1f m)" H) bitMax
    extreme (sprintf "Lowest at the bit (%.1f m)" H) bitMin
    extreme (sprintf "Highest at the probe (%.1f m)" ZN) probeMax
    extreme (sprintf "Lowest at the probe (%.1f m)" ZN) probeMin
    let (pw, zw, tw) = wellMax
    out (sprintf "  %-36s %10.4f MPa at %8.3f s, depth %.1f m" "Highest in the well" (pw / 1e6) tw zw)

    File.WriteAllText(outputFile, report.ToString())
    File.WriteAllText(chartFile, chart.ToString())
    File.WriteAllText(animationFile, animation.ToString())
