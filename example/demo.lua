function square(x) return x * x end
config = { size = square(3) }
